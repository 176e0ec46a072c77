// Stand-in for android.R (Xamarin's Android.Resource): the framework ids the code uses, with Android's values, and android.Manifest.permission.
namespace Android
{
	/// <summary>
	/// Lists only the few ids used; the real Android.Resource holds every framework resource id.
	/// </summary>
	public sealed class Resource
	{
		public sealed class Attribute
		{
			public const int ProgressBarStyleHorizontal = 0x01010078;
		}

		public sealed class Id
		{
			public const int Background = 0x01020000;
			public const int Progress = 0x0102000d;
			public const int Content = 0x01020002;
		}
	}

	public sealed class Manifest
	{
		public sealed class Permission
		{
			public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string CallPhone = "android.permission.CALL_PHONE";
			public const string Camera = "android.permission.CAMERA";
			public const string Internet = "android.permission.INTERNET";
			public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string ReceiveBootCompleted = "android.permission.RECEIVE_BOOT_COMPLETED";
			public const string Vibrate = "android.permission.VIBRATE";
			public const string WakeLock = "android.permission.WAKE_LOCK";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
