/*
 * Runs delegates on one dedicated thread created per instance. Callers on other threads enqueue a
 * wrapped action, signal the loop and block until it has run, then get any exception rethrown on
 * their own thread. A shared concurrent queue and a wake-up event connect the callers to MainLoop,
 * which takes one item per pass and never ends.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace ClientModel3.MT
{
    public sealed class ThreadQueues
    {
        /// <summary>
        /// Wraps one queued action with the event its caller waits on and the exception the worker
        /// recorded while running it.
        /// </summary>
        private sealed class Functor : IDisposable
        {
            public Action Action { get; }

            public ManualResetEventSlim Slim { get; private set; }

            public Exception Exception { get; set; }

            private bool _disposed;

            public Functor(Action action)
            {
                this.Action = action;
                this.Slim = new ManualResetEventSlim();
            }

            public void Wait()
            {
                Slim.Wait();
            }

            /// <summary>
            /// Clears the stored exception before throwing it, so a second call does not throw
            /// again.
            /// </summary>
            public void RethrowException()
            {
                if (this.Exception != null)
                {
                    var ex = this.Exception;
                    this.Exception = null;
                    throw ex;
                }
            }

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            private void Dispose(bool disposing)
            {
                if (!_disposed)
                {
                    if (disposing)
                    {
                        if (Slim != null)
                        {
                            Slim.Dispose();
                            Slim = null;
                        }
                        this.Exception = null;
                    }
                    _disposed = true;
                }
            }

            ~Functor()
            {
                Dispose(false);
            }
        }

        int _threadId;
        ConcurrentQueue<Functor> _actions;
        ManualResetEventSlim _runable;

        public int ThreadId => this._threadId;

        public ThreadQueues()
        {
            this._actions = new ConcurrentQueue<Functor>();
            this._runable = new ManualResetEventSlim();
            var thread = new Thread(new ThreadStart(MainLoop));
            // ManagedThreadId is known before Start, so the id is recorded before any caller can
            // compare against it.
            this._threadId = thread.ManagedThreadId;
            thread.Start();
        }

        public T Invoke<T>(Func<T> func)
        {
            T result = default(T);
            // The closure writes result on the worker thread; it is read only after Invoke
            // returns, when the worker has signalled completion.
            this.Invoke(() => { result = func(); });
            return result;
        }

        public void Invoke(Action action)
        {
            // A call made from the worker thread itself runs inline, because queuing it and
            // waiting would block the only thread able to run it.
            if (Thread.CurrentThread.ManagedThreadId == this._threadId)
            {
                action();
            }
            else
            {
                using (var fun = new Functor(action))
                {
                    _actions.Enqueue(fun);
                    _runable.Set();
                    fun.Wait();
                    fun.RethrowException();
                }
            }
        }

        private void MainLoop()
        {
            while (true)
            {
                if (_actions.IsEmpty)
                {
                    // Reset comes after the wake-up; because IsEmpty is tested again on every
                    // pass, actions enqueued in between are still dequeued.
                    _runable.Wait();
                    _runable.Reset();
                }
                if (_actions.TryDequeue(out var func))
                {
                    try
                    {
                        func.Action();
                    }
                    catch (Exception e)
                    {
                        func.Exception = e;
                    }
                    finally
                    {
                        // Set in finally so the waiting caller is released whether the action
                        // succeeded or threw.
                        func.Slim.Set();
                    }
                }
            }
        }
    }
}
