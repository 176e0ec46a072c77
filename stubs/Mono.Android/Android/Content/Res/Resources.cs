// Stand-in for android.content.res.Resources and Configuration: the locale is the machine's default.
namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources ();
		Resources () { }
		public Configuration Configuration => new Configuration { Locale = Java.Util.Locale.Default };
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
	}

	public class Configuration : Java.Lang.Object
	{
		public Java.Util.Locale Locale { get; set; }
	}
}
