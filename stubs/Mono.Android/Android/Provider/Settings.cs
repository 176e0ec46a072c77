// Stand-in for android.provider.Settings.Secure: ANDROID_ID is a stable id derived from this machine's name.
using System.Security.Cryptography;
using System.Text;

namespace Android.Provider
{
	public sealed class Settings
	{
		public sealed class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>ANDROID_ID: 16 hex digits, the same on every run on this machine; null for other names.</summary>
			public static string GetString (Android.Content.ContentResolver resolver, string name)
			{
				if (name != AndroidId) return null;
				using (var sha = SHA256.Create ()) {
					var hash = sha.ComputeHash (Encoding.UTF8.GetBytes ("android_id:" + System.Environment.MachineName));
					var sb = new StringBuilder ();
					for (int i = 0; i < 8; i++) sb.Append (hash [i].ToString ("x2"));
					return sb.ToString ();
				}
			}
		}
	}
}
