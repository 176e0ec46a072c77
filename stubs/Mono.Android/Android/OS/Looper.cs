// Stand-in for android.os.Looper and android.os.Handler: the main looper is one dedicated thread ("main"), started on first use.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
	public sealed class Looper : Java.Lang.Object
	{
		static readonly Lazy<Looper> main = new Lazy<Looper> (() => new Looper ("main"));
		readonly Thread thread;
		readonly List<(long When, long Seq, Action Action)> queue = new List<(long, long, Action)> ();
		long seq;
		bool running;

		Looper (string name)
		{
			thread = new Thread (Loop) { Name = name, IsBackground = true };
			thread.Start ();
		}

		public static Looper MainLooper => main.Value;
		/// <summary>
		/// Only the main looper's own thread gets a looper here; on Android any thread that called
		/// Looper.prepare gets its own, while here that thread gets null.
		/// </summary>
		public static Looper MyLooper () => main.IsValueCreated && main.Value.IsCurrentThread ? main.Value : null;
		public bool IsCurrentThread => Thread.CurrentThread == thread;

		static readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew ();
		static long Now => clock.ElapsedMilliseconds;

		internal void Enqueue (Action action, long delayMillis)
		{
			lock (queue) {
				var item = (Now + Math.Max (0, delayMillis), seq++, action);
				int i = queue.FindIndex (q => q.When > item.Item1);
				queue.Insert (i < 0 ? queue.Count : i, item);
				Monitor.PulseAll (queue);
			}
		}

		/// <summary>Runs the action on this looper's thread and waits for it; its exception is rethrown here.</summary>
		internal void RunSync (Action action)
		{
			if (IsCurrentThread) { action (); return; }
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Enqueue (() => { try { action (); } catch (Exception e) { error = e; } finally { done.Set (); } }, 0);
				done.Wait ();
			}
			if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
		}

		/// <summary>Waits until no message is due and none is running.</summary>
		internal void WaitIdle ()
		{
			if (IsCurrentThread) return;
			lock (queue) {
				while (running || (queue.Count > 0 && queue [0].When <= Now))
					Monitor.Wait (queue, 10);
			}
		}

		void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new LooperSynchronizationContext (this));
			while (true) {
				Action next;
				lock (queue) {
					running = false;
					Monitor.PulseAll (queue);
					while (queue.Count == 0 || queue [0].When > Now)
						Monitor.Wait (queue, queue.Count == 0 ? Timeout.Infinite : (int) Math.Max (1, queue [0].When - Now));
					next = queue [0].Action;
					queue.RemoveAt (0);
					running = true;
				}
				try {
					next ();
				} catch (Exception e) {
					Runtime.AndroidEnvironment.Raise (e);
				}
			}
		}

		sealed class LooperSynchronizationContext : SynchronizationContext
		{
			readonly Looper looper;
			public LooperSynchronizationContext (Looper looper) { this.looper = looper; }
			public override void Post (SendOrPostCallback d, object state) => looper.Enqueue (() => d (state), 0);
			public override void Send (SendOrPostCallback d, object state) => looper.RunSync (() => d (state));
			public override SynchronizationContext CreateCopy () => this;
		}
	}

	public class Handler : Java.Lang.Object
	{
		public Handler () : this (Looper.MyLooper () ?? throw new Java.Lang.RuntimeException ("Can't create handler inside thread that has not called Looper.prepare()")) { }
		public Handler (Looper looper) { Looper = looper ?? throw new Java.Lang.NullPointerException (); }
		public Looper Looper { get; }
		/// <summary>
		/// Always true in this stub; Android's Post and PostDelayed give false when the looper is
		/// quitting.
		/// </summary>
		public bool Post (Action action) { Looper.Enqueue (action, 0); return true; }
		public bool PostDelayed (Action action, long delayMillis) { Looper.Enqueue (action, delayMillis); return true; }
	}
}
