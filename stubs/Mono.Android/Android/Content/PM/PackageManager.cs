// Stand-in for android.content.pm: the package manager of this one app plus the other apps a host or test says are installed.
using System;
using System.Collections.Generic;

namespace Android.Content.PM
{
	public enum Permission { Granted = 0, Denied = -1 }

	[Flags]
	public enum PackageInfoFlags { Activities = 1, Receivers = 2, Services = 4, Providers = 8, Instrumentation = 16, Signatures = 64, MetaData = 128, Permissions = 4096 }

	public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

	[Flags]
	public enum ConfigChanges
	{
		Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64, Orientation = 128,
		ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048, Density = 4096, LayoutDirection = 8192, FontScale = 1073741824,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6,
		SensorPortrait = 7, ReverseLandscape = 8, ReversePortrait = 9, FullSensor = 10, UserLandscape = 11, UserPortrait = 12, FullUser = 13, Locked = 14,
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
		public ApplicationInfo ApplicationInfo { get; set; }
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		public ApplicationInfo () { }
		internal ApplicationInfo (string packageName) { PackageName = packageName; }
		public string PackageName { get; set; }
		public string LoadLabel (PackageManager pm) => PackageName == PackageManager.AppPackageName ? PackageManager.AppLabel : PackageName;
	}

	public class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Instance = new PackageManager ();
		PackageManager () { }

		// Stand-in hooks: the app's own package facts, settable by the host.
		public static string AppPackageName { get; set; } = "com.lorrilio.app";
		public static string AppLabel { get; set; } = "LorriLio";
		public static string AppVersionName { get; set; } = "1.0";
		public static int AppVersionCode { get; set; } = 1;

		/// <summary>Stand-in hook: packages of other apps "installed" on the device (e.g. "com.google.android.apps.maps").</summary>
		public static ISet<string> InstalledPackages { get; } = new HashSet<string> ();

		static bool IsInstalled (string package)
		{
			if (package == AppPackageName) return true;
			lock (InstalledPackages) return InstalledPackages.Contains (package);
		}

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			if (packageName == AppPackageName)
				return new PackageInfo { PackageName = packageName, VersionName = AppVersionName, VersionCode = AppVersionCode, ApplicationInfo = new ApplicationInfo (packageName) };
			// Other installed packages always report version "1.0" and code 1, where Android gives
			// each package its own.
			if (packageName != null && IsInstalled (packageName))
				return new PackageInfo { PackageName = packageName, VersionName = "1.0", VersionCode = 1, ApplicationInfo = new ApplicationInfo (packageName) };
			throw new NameNotFoundException (packageName);
		}

		// An explicit component or package resolves only when installed; an implicit intent goes to the system chooser.
		internal ComponentName Resolve (Intent intent)
		{
			if (intent.Component != null)
				return IsInstalled (intent.Component.PackageName) ? intent.Component : null;
			if (intent.Package != null)
				return IsInstalled (intent.Package) ? new ComponentName (intent.Package, intent.Package + ".MainActivity") : null;
			// Every implicit intent resolves here, even when nothing matches. Android returns null
			// then, and gives the resolver only when several activities match.
			return new ComponentName ("android", "com.android.internal.app.ResolverActivity");
		}

		public class NameNotFoundException : Android.Util.AndroidException
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}
