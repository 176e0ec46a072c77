// Stand-in for android.app.Notification, NotificationManager and PendingIntent.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags { ShowLights = 1, OngoingEvent = 2, Insistent = 4, OnlyAlertOnce = 8, AutoCancel = 16, NoClear = 32, ForegroundService = 64, HighPriority = 128 }

	public class Notification : Java.Lang.Object
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";

		public Bundle Extras { get; set; } = new Bundle ();
		public PendingIntent ContentIntent { get; set; }
		public int Icon { get; set; }
		public Android.Graphics.Bitmap LargeIcon { get; set; }
		public Android.Net.Uri Sound { get; set; }
		public NotificationFlags Flags { get; set; }
		public long When { get; set; }

		// Stand-in reads of the extras Android keeps the title and text in.
		public string Title => Extras?.GetString (ExtraTitle);
		public string Text => Extras?.GetString (ExtraText);
	}

	public class NotificationManager : Java.Lang.Object
	{
		internal static readonly NotificationManager Instance = new NotificationManager ();
		NotificationManager () { }

		/// <summary>Stand-in hook: the notifications now shown, in posting order (a new post with the same id replaces).</summary>
		public static List<(int Id, Notification Notification)> Posted { get; } = new List<(int Id, Notification Notification)> ();

		public void Notify (int id, Notification notification)
		{
			lock (Posted) {
				Posted.RemoveAll (p => p.Id == id);
				Posted.Add ((id, notification));
			}
			Console.WriteLine ("notify: #{0} {1}: {2}", id, notification.Title, notification.Text);
		}

		public void Cancel (int id) { lock (Posted) Posted.RemoveAll (p => p.Id == id); }
	}

	[Flags]
	public enum PendingIntentFlags { Immutable = 0x4000000, UpdateCurrent = 0x8000000, CancelCurrent = 0x10000000, NoCreate = 0x20000000, OneShot = 0x40000000 }

	public sealed class PendingIntent : Java.Lang.Object
	{
		PendingIntent (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
		{
			Context = context; RequestCode = requestCode; Intent = intent; Flags = flags;
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags)
			=> new PendingIntent (context, requestCode, new Intent (intent), flags);
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags, Bundle options)
			=> GetActivity (context, requestCode, intent, flags);

		// Stand-in reads of what the pending intent holds.
		public Context Context { get; }
		public Intent Intent { get; }
		public int RequestCode { get; }
		public PendingIntentFlags Flags { get; }

		/// <summary>
		/// Delivers the intent: a running activity of the target class gets OnNewIntent on the main thread
		/// (this waits for it); otherwise the intent is started as a new activity.
		/// </summary>
		public void Send ()
		{
			var intent = new Intent (Intent);
			var target = intent.Component == null ? null : Instrumentation.FindRunning (intent.Component.ClassName);
			if (target != null)
				Looper.MainLooper.RunSync (() => target.PerformNewIntent (intent));
			else
				Context.StartActivity (intent.AddFlags (ActivityFlags.NewTask));
		}
	}
}
