// Stand-in for the driver library's settings screen, com.zendaren.drivers.fptr.settings.SettingsActivity:
// it opens with the settings text in the extra ECR_DEVICE_SETTINGS and returns the text the user leaves
// there. Install makes it answer StartActivityForResult on the Android stand-in.
using System;
using Android.App;
using Android.Content;

namespace Com.Zendaren.Drivers.Fptr.Settings
{
	[Activity (Name = JavaName)]
	public class SettingsActivity : Activity
	{
		public const string JavaName = "com.zendaren.drivers.fptr.settings.SettingsActivity";
		public const string DeviceSettings = "ECR_DEVICE_SETTINGS";

		/// <summary>Stand-in hook: what the user makes of the settings on the screen; null leaves them as they are, and an edit that answers null is the user leaving with Back.</summary>
		public static Func<string, string> UserEdit { get; set; }

		public static void Install ()
		{
			Instrumentation.ActivityResponders [JavaName] = intent => {
				var text = intent.GetStringExtra (DeviceSettings);
				var edit = UserEdit;
				var edited = edit == null ? text : edit (text);
				return edited == null ? (Result.Canceled, null) : (Result.Ok, new Intent ().PutExtra (DeviceSettings, edited));
			};
		}
	}
}
