// Stand-in for android.content.Context: one app's context; what it hands out (preferences, services, package facts) is process-wide.
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ClipboardService = "clipboard";
		public const string NotificationService = "notification";
		public const string SensorService = "sensor";

		public virtual string PackageName => PackageManager.AppPackageName;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual Context ApplicationContext => Android.App.Application.Context;
		public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo (PackageName);
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual Resources Resources => Resources.Instance;

		/// <summary>&lt;temp&gt;/android-standin/Android/data/&lt;package&gt;/files[/type], created when missing.</summary>
		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			string path = System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-standin", "Android", "data", PackageName, "files");
			if (type != null) path = System.IO.Path.Combine (path, type);
			System.IO.Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => SharedPreferences.Get (name);

		/// <summary>The clipboard, notification and sensor services; null for any other name, as on Android.</summary>
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case ClipboardService: return ClipboardManager.Instance;
			case NotificationService: return Android.App.NotificationManager.Instance;
			case SensorService: return Android.Hardware.SensorManager.Instance;
			default: return null;
			}
		}

		/// <summary>Records the intent in Application.StartedActivities and writes it to the console.</summary>
		public virtual void StartActivity (Intent intent)
		{
			if (intent.ResolveActivity (PackageManager) == null)
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			Android.App.Application.RecordStartedActivity (intent);
		}

		/// <summary>Stand-in hook: the services of other apps installed on the device, by the action that binds them.</summary>
		public static System.Collections.Generic.IDictionary<string, Android.App.Service> InstalledServices { get; }
			= new System.Collections.Concurrent.ConcurrentDictionary<string, Android.App.Service> ();

		/// <summary>Binds the service installed for the intent's action: the service gets (a copy of) the intent in OnBind, and the connection gets the binder it returns (it lives in the other app) on the main thread. False when none is installed.</summary>
		public virtual bool BindService (Intent service, IServiceConnection conn, Bind flags) => ServiceConnections.Bind (service, conn);

		public virtual void UnbindService (IServiceConnection conn) => ServiceConnections.Unbind (conn);
	}

	public class ContextWrapper : Context
	{
		public ContextWrapper (Context @base) { BaseContext = @base; }
		public Context BaseContext { get; private set; }
		protected void AttachBaseContext (Context @base) { BaseContext = @base; }
	}

	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
		ContentResolver () { }
		/// <summary>Opens a file: URI's file.</summary>
		public System.IO.Stream OpenInputStream (Android.Net.Uri uri) => System.IO.File.OpenRead (uri.Path);
	}

	public class ActivityNotFoundException : Android.Util.AndroidRuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	/// <summary>The text clipboard, one for the whole process.</summary>
	public class ClipboardManager : Java.Lang.Object
	{
		internal static readonly ClipboardManager Instance = new ClipboardManager ();
		static volatile string text;
		ClipboardManager () { }
		public string Text { get => text; set => text = value; }
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive (Context context, Intent intent);
	}

	[System.AttributeUsage (System.AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : System.Attribute
	{
		public bool Enabled { get; set; } = true;
		public bool Exported { get; set; }
		public string Label { get; set; }
		public string Name { get; set; }
		public string Permission { get; set; }
		public string Process { get; set; }
	}
}
