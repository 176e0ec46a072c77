// Stand-in for the support library's NotificationCompat.Builder and ActivityCompat (Android.Support.V4.App).
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;

namespace Android.Support.V4.App
{
	public class NotificationCompat : Java.Lang.Object
	{
		public const int PriorityDefault = 0;
		public const int PriorityHigh = 1;
		public const int PriorityLow = -1;

		public class Builder : Java.Lang.Object
		{
			Bundle extras = new Bundle ();
			string title, text;
			int smallIcon, priority;
			Bitmap largeIcon;
			Android.Net.Uri sound;
			PendingIntent contentIntent;
			bool autoCancel;
			long when = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

			public Builder (Context context) { Context = context; }
			public Context Context { get; }
			public Bundle Extras => extras;

			public Builder SetExtras (Bundle extras) { this.extras = extras ?? new Bundle (); return this; }
			public Builder SetContentTitle (string title) { this.title = title; return this; }
			public Builder SetContentText (string text) { this.text = text; return this; }
			public Builder SetSmallIcon (int icon) { smallIcon = icon; return this; }
			public Builder SetLargeIcon (Bitmap icon) { largeIcon = icon; return this; }
			public Builder SetSound (Android.Net.Uri sound) { this.sound = sound; return this; }
			public Builder SetContentIntent (PendingIntent intent) { contentIntent = intent; return this; }
			public Builder SetAutoCancel (bool autoCancel) { this.autoCancel = autoCancel; return this; }
			public Builder SetPriority (int pri) { priority = pri; return this; }

			/// <summary>The title and text go into the notification's extras (android.title, android.text), as Android keeps them.</summary>
			public Notification Build ()
			{
				var e = new Bundle (extras);
				if (title != null) e.PutString (Notification.ExtraTitle, title);
				if (text != null) e.PutString (Notification.ExtraText, text);
				// SetPriority's value never reaches the Notification in this stub, while the
				// support library copies it into the built notification.
				return new Notification {
					Extras = e, Icon = smallIcon, LargeIcon = largeIcon, Sound = sound, ContentIntent = contentIntent, When = when,
					Flags = autoCancel ? NotificationFlags.AutoCancel : 0,
				};
			}
		}
	}

	public class ActivityCompat : Android.Support.V4.Content.ContextCompat
	{
		/// <summary>Stand-in hook: permissions the user refuses when asked; every other one is granted.</summary>
		public static ISet<string> RefusedPermissions { get; } = new HashSet<string> ();

		/// <summary>Answers at once on this thread through the activity's OnRequestPermissionsResult.</summary>
		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode)
		{
			var results = new Permission [permissions.Length];
			for (int i = 0; i < permissions.Length; i++) {
				bool refused;
				lock (RefusedPermissions) refused = RefusedPermissions.Contains (permissions [i]);
				if (!refused) lock (DeniedPermissions) DeniedPermissions.Remove (permissions [i]);
				results [i] = refused ? Permission.Denied : Permission.Granted;
			}
			activity.OnRequestPermissionsResult (requestCode, permissions, results);
		}

		/// <summary>
		/// Always false here; on Android it is true after the user has refused the permission
		/// without choosing not to be asked again.
		/// </summary>
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => false;
	}
}
