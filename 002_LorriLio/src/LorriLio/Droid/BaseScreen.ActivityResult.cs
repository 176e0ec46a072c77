using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace LorriLio.Droid
{
    public partial class BaseScreen
    {
        private readonly Dictionary<int, TaskCompletionSource<ActivityResult>> activityResults = new Dictionary<int, TaskCompletionSource<ActivityResult>>();
        private int lastRequestCode;

        /// <summary>
        /// Starts the activity for a result; the task completes on the main thread with what the
        /// activity returns.
        /// </summary>
        public Task<ActivityResult> StartActivityForResultAsync(Intent intent)
        {
            var source = new TaskCompletionSource<ActivityResult>();
            int requestCode;
            lock (this.activityResults)
            {
                requestCode = ++this.lastRequestCode;
                this.activityResults[requestCode] = source;
            }
            this.StartActivityForResult(intent, requestCode);
            return source.Task;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            TaskCompletionSource<ActivityResult> source;
            lock (this.activityResults)
            {
                if (!this.activityResults.TryGetValue(requestCode, out source))
                    return;
                this.activityResults.Remove(requestCode);
            }
            source.SetResult(new ActivityResult(resultCode, data));
        }
    }

    /// <summary>
    /// What a started activity returned: its result code and data.
    /// </summary>
    public class ActivityResult
    {
        public ActivityResult(Result resultCode, Intent data)
        {
            this.ResultCode = resultCode;
            this.Data = data;
        }

        public Result ResultCode { get; }

        public Intent Data { get; }
    }
}
