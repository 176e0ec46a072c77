// Stand-in for android.widget.ProgressBar, AbsListView.LayoutParams and FrameLayout.
using Android.Content;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public class ProgressBar : View
	{
		const int MaxLevel = 10000;
		int max = 100, progress;
		Drawable progressDrawable;

		public ProgressBar (Context context) : this (context, null, 0) { }
		public ProgressBar (Context context, IAttributeSet attrs) : this (context, attrs, 0) { }
		public ProgressBar (Context context, IAttributeSet attrs, int defStyleAttr) : base (context)
		{
			// The horizontal style is determinate; the default (spinner) style is not.
			Indeterminate = defStyleAttr != Android.Resource.Attribute.ProgressBarStyleHorizontal;
		}

		public virtual bool Indeterminate { get; set; }

		public virtual int Max {
			get => max;
			set {
				max = value < 0 ? 0 : value;
				if (progress > max) progress = max;
				RefreshProgress ();
			}
		}

		/// <summary>Clamped to 0..Max, as Android does.</summary>
		public virtual int Progress {
			get => Indeterminate ? 0 : progress;
			set {
				if (Indeterminate) return;
				progress = value < 0 ? 0 : value > max ? max : value;
				RefreshProgress ();
			}
		}

		public Drawable ProgressDrawable {
			get => progressDrawable;
			set { progressDrawable = value; RefreshProgress (); }
		}

		// The layer with id android.R.id.progress (or the whole drawable) gets level = progress / max * 10000.
		void RefreshProgress ()
		{
			var d = progressDrawable;
			if (d == null) return;
			var target = (d as LayerDrawable)?.FindDrawableByLayerId (Android.Resource.Id.Progress) ?? d;
			target.SetLevel (max > 0 ? (int) ((long) progress * MaxLevel / max) : 0);
		}
	}

	public abstract class AbsListView : ViewGroup
	{
		protected AbsListView (Context context) : base (context) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int w, int h) : base (w, h) { }
		}
	}
}

namespace Android.Widget
{
	/// <summary>Stand-in for android.widget.FrameLayout: a plain container.</summary>
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom) { }
	}
}
