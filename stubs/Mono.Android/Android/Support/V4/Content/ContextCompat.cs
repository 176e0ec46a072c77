// Stand-in for the support library's ContextCompat (Android.Support.V4.Content): permissions are granted unless a test denied them.
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;

namespace Android.Support.V4.Content
{
	public class ContextCompat : Java.Lang.Object
	{
		/// <summary>Stand-in hook: permissions not granted (yet); ActivityCompat.RequestPermissions grants them unless refused.</summary>
		public static ISet<string> DeniedPermissions { get; } = new HashSet<string> ();

		public static Permission CheckSelfPermission (Context context, string permission)
		{
			lock (DeniedPermissions) return DeniedPermissions.Contains (permission) ? Permission.Denied : Permission.Granted;
		}
	}
}
