// Stand-in for android.widget.ScrollView: one child, laid out at its own size; the scroll is an offset kept within it.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class ScrollView : FrameLayout
	{
		public ScrollView (Context context) : base (context) { }

		public int ScrollY { get; private set; }

		public event EventHandler<ScrollChangeEventArgs> ScrollChange;

		/// <summary>Clamped to 0..(child's height - own height).</summary>
		public void ScrollTo (int x, int y)
		{
			var child = GetChildAt (0);
			int max = Math.Max (0, (child?.Height ?? 0) - Height);
			y = Math.Max (0, Math.Min (y, max));
			if (y == ScrollY) return;
			int old = ScrollY;
			ScrollY = y;
			ScrollChange?.Invoke (this, new ScrollChangeEventArgs (0, y, 0, old));
		}
		public void SmoothScrollTo (int x, int y) => ScrollTo (x, y);

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			var child = GetChildAt (0);
			var size = child?.LayoutParameters;
			// Sizes come from the child's LayoutParameters, so MatchParent and WrapContent give 0.
			// Android lays the child out at its measured size.
			if (size != null) child.Layout (0, 0, Math.Max (0, size.Width), Math.Max (0, size.Height));
		}

		public class ScrollChangeEventArgs : EventArgs
		{
			public ScrollChangeEventArgs (int scrollX, int scrollY, int oldScrollX, int oldScrollY)
			{
				ScrollX = scrollX; ScrollY = scrollY; OldScrollX = oldScrollX; OldScrollY = oldScrollY;
			}
			public int ScrollX { get; }
			public int ScrollY { get; }
			public int OldScrollX { get; }
			public int OldScrollY { get; }
		}
	}
}
