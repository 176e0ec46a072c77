// Stand-in for android.util.DisplayMetrics and TypedValue's units: the stand-in's screen is 480x800 pixels at mdpi (density 1).
namespace Android.Util
{
	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; } = 1f;
		public float ScaledDensity { get; set; } = 1f;
		public int WidthPixels { get; set; } = 480;
		public int HeightPixels { get; set; } = 800;
	}

	public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }
}
