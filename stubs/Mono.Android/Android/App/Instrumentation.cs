// Stand-in for android.app.Instrumentation: how the host drives the lifecycle. Every call runs on the main looper thread and waits.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
	public class Instrumentation : Java.Lang.Object
	{
		static readonly List<Activity> running = new List<Activity> ();

		/// <summary>Stand-in hook: the last activity created and not yet destroyed.</summary>
		public static Activity CurrentActivity { get { lock (running) return running.Count == 0 ? null : running [running.Count - 1]; } }

		/// <summary>
		/// Stand-in hook: the "installed activities" that answer StartActivityForResult, keyed by the intent's
		/// component class name, action or package (looked up in that order).
		/// </summary>
		public static IDictionary<string, Func<Intent, (Result ResultCode, Intent Data)>> ActivityResponders { get; }
			= new ConcurrentDictionary<string, Func<Intent, (Result ResultCode, Intent Data)>> (Android.Provider.MediaStore.Apps);

		internal static Func<Intent, (Result ResultCode, Intent Data)> FindResponder (Intent intent)
		{
			foreach (var key in new [] { intent.Component?.ClassName, intent.Action, intent.Package })
				if (key != null && ActivityResponders.TryGetValue (key, out var responder))
					return responder;
			return null;
		}

		internal static Activity FindRunning (string className)
		{
			lock (running)
				for (int i = running.Count - 1; i >= 0; i--)
					if (ComponentName.JavaName (running [i].GetType ()) == className)
						return running [i];
			return null;
		}

		static void Main (Action action) => Looper.MainLooper.RunSync (action);

		public void CallApplicationOnCreate (Application app) => Main (app.OnCreate);

		public void CallActivityOnCreate (Activity activity, Bundle icicle) => Main (() => {
			lock (running) running.Add (activity);
			activity.PerformCreate (icicle);
		});
		public void CallActivityOnStart (Activity activity) => Main (activity.PerformStart);
		public void CallActivityOnRestart (Activity activity) => Main (activity.PerformRestart);
		public void CallActivityOnResume (Activity activity) => Main (activity.PerformResume);
		public void CallActivityOnPause (Activity activity) => Main (activity.PerformPause);
		public void CallActivityOnStop (Activity activity) => Main (activity.PerformStop);
		public void CallActivityOnDestroy (Activity activity) => Main (() => {
			try { activity.PerformDestroy (); }
			finally { lock (running) running.Remove (activity); }
		});
		public void CallActivityOnNewIntent (Activity activity, Intent intent) => Main (() => activity.PerformNewIntent (intent));

		/// <summary>Runs the action on the main thread and waits; its exception is rethrown to the caller.</summary>
		public void RunOnMainSync (Action action) => Main (action);

		/// <summary>Waits until the main looper has nothing due and nothing running.</summary>
		public void WaitForIdleSync () => Looper.MainLooper.WaitIdle ();
	}
}
