// Stand-in for android.media.RingtoneManager.GetDefaultUri: the settings URIs Android answers with.
namespace Android.Media
{
	[System.Flags]
	public enum RingtoneType { Ringtone = 1, Notification = 2, Alarm = 4, All = 7 }

	public class RingtoneManager : Java.Lang.Object
	{
		public static Android.Net.Uri GetDefaultUri (RingtoneType type)
		{
			switch (type) {
			case RingtoneType.Ringtone: return Android.Net.Uri.Parse ("content://settings/system/ringtone");
			case RingtoneType.Notification: return Android.Net.Uri.Parse ("content://settings/system/notification_sound");
			case RingtoneType.Alarm: return Android.Net.Uri.Parse ("content://settings/system/alarm_alert");
			// Mixed flags such as All give null here; Android tests the bits and checks ringtone
			// first.
			default: return null;
			}
		}
	}
}
