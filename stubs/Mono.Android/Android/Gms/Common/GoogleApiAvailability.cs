// Stand-in for Google Play services' availability check (Android.Gms.Common): the services are always there.
namespace Android.Gms.Common
{
	public class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
		public const int ServiceVersionUpdateRequired = 2;
		public const int ServiceDisabled = 3;
		public const int SignInRequired = 4;
		public const int InvalidAccount = 5;
		public const int NetworkError = 7;
		public const int InternalError = 8;
		public const int Canceled = 13;
		public const int Timeout = 14;

		public ConnectionResult (int statusCode) { ErrorCode = statusCode; }
		public int ErrorCode { get; }
		public bool IsSuccess => ErrorCode == Success;
		public string ErrorMessage => IsSuccess ? null : "error " + ErrorCode;
	}

	public class GoogleApiAvailability : Java.Lang.Object
	{
		GoogleApiAvailability () { }
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();
		public int IsGooglePlayServicesAvailable (Android.Content.Context context) => ConnectionResult.Success;
	}
}
