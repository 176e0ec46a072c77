using System;
using System.Threading.Tasks;
using LorriLio.ClientModel3;

// ReSharper disable once CheckNamespace
namespace LorriLio.ClientModel3
{
    /// <summary>
    /// Starts background work with a timeout; the timeout only decides what is reported and never
    /// stops the work.
    /// </summary>
    public static class TaskFactory
    {
        /// <summary>
        /// Запуск задачи на фоновом потоке с ожиданием ее завершения
        /// </summary>
        /// <param name="action">метод для запуска</param>
        /// <param name="timeout">таймаут</param>
        /// <param name="postAction"> делегат выполняемый после завершения задачи передает в себя TaskCompletionResult.Success в случае успешного завершения или TaskCompletionResult.Timeout в случае истечения таймаута</param>
        public static async void RunTaskWithTimeout(Action action, TimeSpan timeout, TaskCompletionHandler postAction = null) 
        {
            var tsk = Task.Run(action);
            // On timeout the task keeps running, and any exception it throws later is never
            // observed.
            if (await Task.WhenAny(tsk, Task.Delay(timeout)) == tsk)
            {
                // A task that faulted before the timeout is reported as not successful.
                postAction?.Invoke(new TaskCompletionResult(tsk.Exception == null));
                return;
            }
            postAction?.Invoke(new TaskCompletionResult(false));
        }

        /// <summary>
        /// Запуск задачи на фоновом потоке с ожиданием ее завершения
        /// </summary>
        /// <param name="action">метод для запуска</param>
        /// <param name="timeout">таймаут</param>
        /// <param name="postAction"> делегат выполняемый после завершения задачи передает в себя TaskCompletionResult.Success в случае успешного завершения или TaskCompletionResult.Timeout в случае истечения таймаута</param>
        public static async void RunTaskWithTimeout(Func<TaskCompletionResult> action, TimeSpan timeout, TaskCompletionHandler postAction = null)
        {
            var tsk = Task.Run(action);
            if (await Task.WhenAny(tsk, Task.Delay(timeout)) == tsk)
            {
                // A fault from action is reported as not successful instead of reading Result.
                postAction?.Invoke(tsk.Exception == null ? tsk.Result : new TaskCompletionResult(false));
                return;
            }
            postAction?.Invoke(new TaskCompletionResult(false));
        }
    }
}
