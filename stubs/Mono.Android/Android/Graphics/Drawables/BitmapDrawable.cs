// Stand-in for android.graphics.drawable.BitmapDrawable: it holds its bitmap.
namespace Android.Graphics.Drawables
{
	public class BitmapDrawable : Drawable
	{
		public BitmapDrawable (Android.Content.Res.Resources res, Bitmap bitmap) { Bitmap = bitmap; }
		public Bitmap Bitmap { get; }
	}
}
