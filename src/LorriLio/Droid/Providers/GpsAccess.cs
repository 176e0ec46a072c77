/*
 * Reports whether both fine and coarse location permissions are granted and, when the context is a
 * BaseScreen, may ask the user for them. A request subscribes to the screen's GpsPermissionIsSeted
 * event, completes a TaskCompletionSource when that event fires and passes its result to the
 * caller's callback, while the synchronous return value stays false.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Support.V4.App;
using Android.Support.V4.Content;

namespace LorriLio.Droid.Providers
{
    internal static class GpsAccess
    {
        public static bool IsAccess(BaseScreen activity, Action<bool> allowed = null)
        {
            return new RequestAccess(activity).IsAccess(allowed);
        }

        /// <summary>
        /// No callback is passed, so the outcome of any request made here goes unreported to the
        /// caller.
        /// </summary>
        public static bool IsAccessWithoutAsk(Context context)
        {
            return new RequestAccess(context).IsAccess();
        }

        private class RequestAccess
        {
            private Context _context;
            private TaskCompletionSource<bool> _task;

            public RequestAccess(Context context)
            {
                _context = context;
            }

            public bool IsAccess(Action<bool> result = null)
            {
                var permissions = new[] { Android.Manifest.Permission.AccessFineLocation, Android.Manifest.Permission.AccessCoarseLocation };
                // Missing either permission counts as not granted, even if the other one is held.
                if (CheckSelfPermission(permissions[0]) != Android.Content.PM.Permission.Granted ||
                    CheckSelfPermission(permissions[1]) != Android.Content.PM.Permission.Granted)
                {
                    //Если нет прав и пояснение не требуется, то запрашиваются права
                    var screen = _context as BaseScreen;
                    // If a rationale is due for either permission, or the SDK is below 23, nothing
                    // is requested and the callback is not invoked.
                    if (screen != null &&
                        !ShouldShowRequestPermissionRationale(screen, permissions[0]) &&
                        !ShouldShowRequestPermissionRationale(screen, permissions[1]))
                        RequestPermissionsAsync(permissions, result);
                    return false;
                }
                return true;
            }

            private Android.Content.PM.Permission CheckSelfPermission(string permission)
            {
                return ContextCompat.CheckSelfPermission(_context, permission);
            }

            private async void RequestPermissionsAsync(string[] permissions, Action<bool> action)
            {
                var isGranted = await RequestPermissions(permissions);
                action?.Invoke(isGranted);
            }

            private Task<bool> RequestPermissions(string[] permissions)
            {
                // A new source for each request; _task is shared with OnRequestPermissionsResult,
                // which completes it.
                _task = new TaskCompletionSource<bool>();
                ((BaseScreen)_context).GpsPermissionIsSeted += OnRequestPermissionsResult;
                ActivityCompat.RequestPermissions((Android.App.Activity)_context, permissions, 1);
                return _task.Task;
            }

            /// <summary>
            /// Unsubscribes first so a later raise of the event cannot reach this handler and call
            /// SetResult a second time, which would throw.
            /// </summary>
            private void OnRequestPermissionsResult(object sender, bool result)
            {
                ((BaseScreen)_context).GpsPermissionIsSeted -= OnRequestPermissionsResult;
                _task.SetResult(result);
            }

            private static bool ShouldShowRequestPermissionRationale(BaseScreen activity, string permession)
            {
                // Returns true below API 23, where runtime permission requests do not exist, so
                // IsAccess never requests on those versions.
                return (int)Android.OS.Build.VERSION.SdkInt < 23 ||
                    ActivityCompat.ShouldShowRequestPermissionRationale((Android.App.Activity)activity, permession);
            }
        }
    }
}
