/*
 * Declares a delegate that receives a width and a height measure spec.
 */
using Android.Content;
using Android.Widget;
using Application.Menu;

namespace LorriLio.Droid.UI
{
	public delegate void MeasureHandler(int widthMeasureSpec, int heightMeasureSpec);
}
