/*
 * Holds whether a task finished and what it produced, plus a callback delegate that takes it.
 */
namespace LorriLio.ClientModel3
{
    public delegate void TaskCompletionHandler(TaskCompletionResult result);

    public class TaskCompletionResult
    {
        #region Constructors

        /// <summary>
        /// This constructor chains to the bool one with true, so an instance that carries a result
        /// is always marked Finished.
        /// </summary>
        public TaskCompletionResult(object result)
            : this(true)
        {
            this.Result = result;
        }

        /// <summary>
        /// Result stays null here; pass false to report an unfinished task.
        /// </summary>
        public TaskCompletionResult(bool finished)
        {
            this.Finished = finished;
        }

        #endregion

        #region Public Properties

        public bool Finished { get; set; }
        public object Result { get; set; }

        #endregion
    }
}
