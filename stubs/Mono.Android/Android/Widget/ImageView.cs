// Stand-in for android.widget.ImageView: it keeps its drawable and measures to its bitmap's size.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Android.Widget
{
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }

		public Drawable Drawable { get; private set; }

		public void SetImageDrawable (Drawable drawable) { Drawable = drawable; RequestLayout (); }
		public void SetImageBitmap (Bitmap bitmap) => SetImageDrawable (bitmap == null ? null : new BitmapDrawable (Context?.Resources, bitmap));

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			// Only a BitmapDrawable gives a size here; Android uses any drawable's intrinsic size.
			var bitmap = (Drawable as BitmapDrawable)?.Bitmap;
			SetMeasuredDimension (TextView.ResolveSize (bitmap?.Width ?? 0, widthMeasureSpec), TextView.ResolveSize (bitmap?.Height ?? 0, heightMeasureSpec));
		}
	}
}
