// Stand-in for android.app.Activity: lifecycle hooks driven by Instrumentation, results and started intents recorded.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

	public class Activity : ContextWrapper
	{
		internal View Focused;
		internal bool Resumed;

		public Activity () : base (null) { }
		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : this () { }

		public Intent Intent { get; set; }
		public Application Application => Application.Current;
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get; private set; }

		// Stand-in hooks: what the activity set with SetResult / SetContentView.
		public Result ResultCode { get; private set; } = Result.Canceled;
		public Intent ResultData { get; private set; }
		public View ContentView { get; private set; }

		/// <summary>The view that last requested focus, else the content view.</summary>
		public View CurrentFocus => Focused ?? ContentView;

		public void SetResult (Result resultCode) => SetResult (resultCode, null);
		public void SetResult (Result resultCode, Intent data) { ResultCode = resultCode; ResultData = data; }
		public virtual void SetContentView (View view) { ContentView = view; }
		/// <summary>The Back button: finishes the activity.</summary>
		public virtual void OnBackPressed () => Finish ();

		public virtual void Finish ()
		{
			IsFinishing = true;
			Console.WriteLine ("finish: {0} result={1}", GetType ().Name, ResultCode);
		}

		/// <summary>Runs the action on the main looper's thread: at once when already there, else posted.</summary>
		public void RunOnUiThread (Action action)
		{
			var main = Looper.MainLooper;
			if (main.IsCurrentThread) action ();
			else main.Enqueue (action, 0);
		}

		/// <summary>
		/// The answer comes from Instrumentation.ActivityResponders (by component class, action or package),
		/// else Canceled with no data; OnActivityResult gets it later on the main thread.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			if (intent.ResolveActivity (PackageManager) == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			Application.RecordStartedActivity (intent);
			var copy = new Intent (intent);
			var responder = Instrumentation.FindResponder (copy);
			Looper.MainLooper.Enqueue (() => {
				var answer = responder == null ? (Result.Canceled, null) : responder (copy);
				OnActivityResult (requestCode, answer.ResultCode, answer.Data);
			}, 0);
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, Permission [] grantResults) { }

		internal void PerformCreate (Bundle state) => OnCreate (state);
		internal void PerformStart () => OnStart ();
		internal void PerformRestart () => OnRestart ();
		internal void PerformResume () { OnResume (); Resumed = true; }
		internal void PerformPause () { Resumed = false; OnPause (); }
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () { IsDestroyed = true; OnDestroy (); }

		// A resumed activity is paused before a new intent and resumed after it, as on Android.
		internal void PerformNewIntent (Intent intent)
		{
			bool wasResumed = Resumed;
			if (wasResumed) PerformPause ();
			OnNewIntent (intent);
			if (wasResumed) PerformResume ();
		}
	}
}
