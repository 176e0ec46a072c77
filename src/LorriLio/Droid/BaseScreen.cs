/*
 * Runs the launcher activity that boots the platform. OnCreate publishes this activity and the
 * application, controls, business-process and style contexts. It then loads the solution and
 * starts it either normally or in a launch mode taken from the intent's URI. The lifecycle
 * overrides forward to the solution's Application and keep the background services' bound flags in
 * step with whether the activity is visible. The activity also turns accelerometer readings into
 * shake calls, permission answers into an event, and Android's request-code activity results into
 * tasks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware;
using Android.OS;
using Android.Widget;
using LorriLio.Application.Solution;
using LorriLio.Droid.Application;

namespace LorriLio.Droid
{
    /// <summary>
    /// The launcher activity. It starts the platform and the solution in Personal/solution.zip and
    /// passes Android's lifecycle on to the solution's Application.
    /// </summary>
    [Activity(Label = "LorriLio", MainLauncher = true, Icon = "@drawable/icon")]
    public class BaseScreen : Activity
    {
        private AndroidApplicationContext context;
        /// <summary>
        /// Set on the first OnStart, so the solution's OnStart and the notification check run once
        /// per activity instance, not on each return from the background.
        /// </summary>
        private bool started;
        /// <summary>
        /// False until the first OnResume, so OnRestore is called only on later resumes.
        /// </summary>
        private bool resumed;
        private ShakeListener shakeListener;
        /// <summary>
        /// Pending StartActivityForResultAsync calls, keyed by request code and accessed only under
        /// a lock on this dictionary.
        /// </summary>
        private readonly Dictionary<int, TaskCompletionSource<ActivityResult>> pendingResults = new Dictionary<int, TaskCompletionSource<ActivityResult>>();
        /// <summary>
        /// The last request code handed out. It is incremented atomically, so the first code is 1.
        /// </summary>
        private int lastRequestCode;

        /// <summary>
        /// The solution's Application object.
        /// </summary>
        public LorriLio.ClientModel3.Application SolutionApplication { get; private set; }

        /// <summary>
        /// The app's background service (push notifications); bound while the activity is started.
        /// </summary>
        internal Backgrounding.BackgroundService BackgroundService => Backgrounding.BackgroundService.Instance;

        /// <summary>
        /// Raised with the user's answer to a request for the location permissions: true when all
        /// were granted.
        /// </summary>
        public event EventHandler<bool> GpsPermissionIsSeted;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set first, so that the native controls built while the solution loads find an
            // activity to be created on.
            BitBrowserApp.Current.BaseActivity = this;
            this.SetContentView(new FrameLayout(this));
            this.BackgroundService.Context = this;

            // The application context's constructor also sets the application, IO and device-info
            // contexts, so it has to come before the other contexts and before LoadSolution.
            this.context = new AndroidApplicationContext(this, new SolutionManager(SolutionManager.DefaultPath));
            LorriLio.Application.Controls.ControlsContext.Current = new LorriLio.Droid.Controls.ControlsContext3();
            LorriLio.Application.BusinessProcess.BusinessProcessContext.Current = new LorriLio.Application.BusinessProcess.BusinessProcessContext();
            LorriLio.Application.StyleSheet.StyleSheetContext.Current = new LorriLio.Application.StyleSheet.StyleSheetContext(this.Resources.DisplayMetrics.Density);
            Backgrounding.ZaltanoBackground.Instance.Context = this;
            Backgrounding.ZaltanoBackground.Instance.IsBinded = true;
            // All the contexts above have to be in place before the solution is loaded, since its
            // code may use them.
            this.SolutionApplication = this.context.LoadSolution();

            var uri = this.Intent?.Data;
            if (uri == null)
                this.SolutionApplication.OnCreate();
            else
                this.SolutionApplication.OnLaunchMode(uri.Authority, LaunchParameters(uri));
        }

        protected override void OnStart()
        {
            base.OnStart();
            // Bound again on every start, including returns after OnStop has cleared the flag.
            this.BackgroundService.IsBinded = true;
            if (!this.started)
            {
                this.started = true;
                this.SolutionApplication.OnStart();
                this.NotificationClicked(this.Intent);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (this.resumed)
                this.SolutionApplication.OnRestore();
            this.resumed = true;
            var sensors = (SensorManager)this.GetSystemService(SensorService);
            // A new listener is made on each resume, and OnPause unregisters that same instance.
            // The two calls have to stay paired, or readings keep arriving while the activity is
            // in the background.
            this.shakeListener = new ShakeListener(this.SolutionApplication);
            sensors.RegisterListener(this.shakeListener, sensors.GetDefaultSensor(SensorType.Accelerometer), SensorDelay.Ui);
        }

        protected override void OnPause()
        {
            ((SensorManager)this.GetSystemService(SensorService)).UnregisterListener(this.shakeListener);
            // The sensor is released before the solution is told it has gone to the background.
            this.SolutionApplication.OnBackground();
            base.OnPause();
        }

        protected override void OnDestroy()
        {
            // Clears the flag that OnCreate set on the same instance.
            Backgrounding.ZaltanoBackground.Instance.IsBinded = false;
            base.OnDestroy();
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            // Raised for every request code. An empty grantResults, as when the request is
            // interrupted, counts as not granted.
            this.GpsPermissionIsSeted?.Invoke(this, grantResults.Length > 0 && Array.TrueForAll(grantResults, r => r == Android.Content.PM.Permission.Granted));
        }

        /// <summary>
        /// A tap on the app's notification brings its message here while the activity runs, or to
        /// the start of a new one.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            this.NotificationClicked(intent);
        }

        private void NotificationClicked(Intent intent)
        {
            // Only intents carrying the ADDITIONAL_INFO extra come from a notification; any other
            // intent is ignored.
            var message = intent?.GetStringExtra("ADDITIONAL_INFO");
            if (message != null)
                this.SolutionApplication.OnLocalNotificationClicked(message);
        }

        /// <summary>
        /// Starts the activity and completes with its result.
        /// </summary>
        public Task<ActivityResult> StartActivityForResultAsync(Intent intent)
        {
            var source = new TaskCompletionSource<ActivityResult>();
            var requestCode = Interlocked.Increment(ref this.lastRequestCode);
            lock (this.pendingResults)
                this.pendingResults[requestCode] = source;
            this.StartActivityForResult(intent, requestCode);
            return source.Task;
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            TaskCompletionSource<ActivityResult> source;
            lock (this.pendingResults)
            {
                // Codes this method did not hand out get only the base handling above.
                if (!this.pendingResults.TryGetValue(requestCode, out source))
                    return;
                this.pendingResults.Remove(requestCode);
            }
            // Completed outside the lock, so continuations of the task do not run while the lock
            // is held.
            source.SetResult(new ActivityResult(resultCode, data));
        }

        protected override void OnStop()
        {
            this.BackgroundService.IsBinded = false;
            base.OnStop();
        }

        private static Dictionary<string, string> LaunchParameters(Android.Net.Uri uri)
        {
            var parameters = new Dictionary<string, string>();
            foreach (var name in uri.QueryParameterNames)
                parameters[name] = uri.GetQueryParameter(name);
            return parameters;
        }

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

        /// <summary>
        /// Calls the solution's OnShake when the acceleration passes 2.7 g.
        /// </summary>
        private class ShakeListener : Java.Lang.Object, ISensorEventListener
        {
            private readonly LorriLio.ClientModel3.Application application;

            public ShakeListener(LorriLio.ClientModel3.Application application)
            {
                this.application = application;
            }

            public void OnAccuracyChanged(Sensor sensor, SensorStatus accuracy)
            {
            }

            public void OnSensorChanged(SensorEvent e)
            {
                // The readings are in m/s², so dividing by standard gravity gives units of g; a
                // phone at rest reads about 1 g.
                var x = e.Values[0] / SensorManager.GravityEarth;
                var y = e.Values[1] / SensorManager.GravityEarth;
                var z = e.Values[2] / SensorManager.GravityEarth;
                // Readings of (20, 15, 10) m/s² give about (2.04, 1.53, 1.02) g and a magnitude
                // near 2.75, so OnShake is called. Every reading over the threshold calls it, so
                // one shake can call it more than once.
                if (Math.Sqrt(x * x + y * y + z * z) > 2.7)
                    this.application.OnShake();
            }
        }
    }
}
