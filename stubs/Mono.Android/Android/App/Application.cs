// Stand-in for android.app.Application, Service and IntentService.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public class Application : ContextWrapper
	{
		static readonly object sync = new object ();
		static Application last;

		public Application () : base (null) { lock (sync) last = this; }
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : this () { }

		/// <summary>The last Application created; a plain one is made when the app has none, as Android does.</summary>
		public static Context Context => Current;

		internal static Application Current { get { lock (sync) return last ?? new Application (); } }

		public override Context ApplicationContext => this;

		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }

		/// <summary>Stand-in hook: every intent passed to StartActivity / StartActivityForResult, in order (copies).</summary>
		public static List<Intent> StartedActivities { get; } = new List<Intent> ();

		internal static void RecordStartedActivity (Intent intent)
		{
			lock (StartedActivities) StartedActivities.Add (new Intent (intent));
			Console.WriteLine ("startActivity: {0} {1} {2}", intent.Action, intent.Data, intent.Package ?? intent.Component?.FlattenToShortString ());
		}
	}

	public abstract class Service : ContextWrapper
	{
		protected Service () : base (null) { }
		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
		public abstract IBinder OnBind (Intent intent);
	}

	public abstract class IntentService : Service
	{
		protected IntentService () { }
		protected IntentService (string name) { }
		public override IBinder OnBind (Intent intent) => null;
		protected abstract void OnHandleIntent (Intent intent);
	}
}
