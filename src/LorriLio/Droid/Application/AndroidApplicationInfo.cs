/*
 * Exposes Android device, OS, package and time-zone details through the shared application-info
 * contract, reading each value from platform APIs on every access. It also adds shared-preference
 * helpers that store a Version as its string form and read it back.
 */
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Content.PM;
using LorriLio.Common.Application;
using LorriLio.Common.Device.Providers;
using System;
using System.IO;
using Java.Util;

namespace LorriLio.Droid.Application
{
    class AndroidApplicationInfo : IApplicationInfo
    {
        readonly Context _context;

        public AndroidApplicationInfo(Context context)
        {
            _context = context;
        }

        public string DeviceModel
        {
            get { return Build.Manufacturer + " " + Build.Model; }
        }

        public string DeviceId
        {
            // Reads the secure Android ID through the global application context, not the injected
            // one.
            get { return Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Settings.Secure.AndroidId); }
        }

        public string PackageName
        {
            get { return _context.PackageName; }
        }

        public string PackageVersion
        {
            get { return _context.PackageManager.GetPackageInfo(_context.PackageName, 0).VersionName; }
        }

        public string TimeZone
        {
            get { return Java.Util.TimeZone.Default.ID; }
        }

        public TargetPlatform TargetPlatform
        {
            get { return TargetPlatform.Android; }
        }

        public string OSVersion
        {
            // Produces the SDK level's enum name, then the release string, then the level as an
            // integer in parentheses.
            get { return string.Format("{0} {1} ({2})", Build.VERSION.SdkInt, Build.VERSION.Release, ((int)Build.VERSION.SdkInt)); }
        }

        public string StorageDirectory
        {
            get
            {
                // Passing null asks for the app's root external files directory, which is created
                // here if missing so callers can write into it at once.
                string path = _context.ApplicationContext.GetExternalFilesDir(null).AbsolutePath;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                return path;
            }
        }
    }

    static class SharedPreferencesExtensions
    {
        public static Version GetVersion (this ISharedPreferences preferences, string key, Version defaultValue)
        {
            var result = preferences.GetString(key, null);

            // Missing, blank or unparsable stored strings all fall back to defaultValue.
            if (string.IsNullOrWhiteSpace(result))
                return defaultValue;

            try
            {
                return new Version(result);
            }
            catch
            {
                return defaultValue;
            }
        }

        public static ISharedPreferencesEditor PutVersion(this ISharedPreferencesEditor editor, string key, Version value)
        {
            if (value == null)
            {
                value = new Version(0, 0, 0, 0);
            }

            return editor.PutString(key, value.ToString());
        }
    }
}
