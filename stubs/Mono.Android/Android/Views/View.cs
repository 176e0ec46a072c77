// Stand-in for android.view.View and ViewGroup: views keep their state; measuring follows Android's default rules; nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum MeasureSpecMode { Unspecified = 0, Exactly = 0x40000000, AtMost = unchecked ((int) 0x80000000) }

	public enum DescendantFocusability { BeforeDescendants = 0x20000, AfterDescendants = 0x40000, BlockDescendants = 0x60000 }

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0, CenterHorizontal = 1, Left = 3, Right = 5, FillHorizontal = 7, ClipHorizontal = 8, CenterVertical = 16, Center = 17,
		Top = 48, Bottom = 80, FillVertical = 112, Fill = 119, ClipVertical = 128, Start = 0x800003, End = 0x800005,
	}

	public interface IViewParent : Android.Runtime.IJavaObject
	{
		IViewParent Parent { get; }
	}

	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		public View (Context context) { Context = context; }

		public Context Context { get; }
		public virtual int Id { get; set; } = NoId;
		ViewStates visibility;
		/// <summary>Going to or from Gone asks for a layout, as on Android.</summary>
		public virtual ViewStates Visibility {
			get => visibility;
			set {
				bool relayout = (value == ViewStates.Gone) != (visibility == ViewStates.Gone);
				visibility = value;
				if (relayout) RequestLayout ();
			}
		}
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public Drawable Background { get; set; }
		public IViewParent Parent { get; internal set; }
		public Java.Lang.Object Tag { get; set; }

		/// <summary>This view or the first descendant whose Tag equals the given one, depth first.</summary>
		public virtual View FindViewWithTag (Java.Lang.Object tag) => Equals (Tag, tag) ? this : null;

		public void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);

		public virtual void Invalidate () { }
		/// <summary>Passes up to the parents, as on Android; nothing lays the tree out but the app.</summary>
		public virtual void RequestLayout () => (Parent as View)?.RequestLayout ();

		public bool IsFocused => (Context as Android.App.Activity)?.Focused == this;
		public bool RequestFocus ()
		{
			// Unlike Android, this stub doesn't check that the view is focusable. Any visible view
			// whose Context is an Activity takes focus, and the one held before gets
			// FocusChange(false).
			if (!(Context is Android.App.Activity a) || Visibility != ViewStates.Visible) return false;
			var old = a.Focused;
			a.Focused = this;
			if (old != this) {
				old?.FocusChange?.Invoke (old, new FocusChangeEventArgs (false));
				FocusChange?.Invoke (this, new FocusChangeEventArgs (true));
			}
			return true;
		}
		public void ClearFocus ()
		{
			if (!(Context is Android.App.Activity a) || a.Focused != this) return;
			a.Focused = null;
			FocusChange?.Invoke (this, new FocusChangeEventArgs (false));
		}

		public event EventHandler<FocusChangeEventArgs> FocusChange;
		public class FocusChangeEventArgs : EventArgs
		{
			public FocusChangeEventArgs (bool hasFocus) { HasFocus = hasFocus; }
			public bool HasFocus { get; }
		}

		public event EventHandler Click;
		/// <summary>Raises Click; true when a handler ran.</summary>
		public virtual bool PerformClick ()
		{
			var handler = Click;
			if (handler == null) return false;
			handler (this, EventArgs.Empty);
			return true;
		}

		/// <summary>Xamarin's View.Touch: its Handled starts true, so a handler that leaves it set takes the event from OnTouchEvent.</summary>
		public event EventHandler<TouchEventArgs> Touch;
		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		bool pressed;

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			var handler = Touch;
			if (handler != null && Enabled) {
				var args = new TouchEventArgs (true, e);
				handler (this, args);
				if (args.Handled) return true;
			}
			return OnTouchEvent (e);
		}

		/// <summary>Clickable views take touches: one with a Click handler, or a compound button.</summary>
		public virtual bool Clickable => Click != null;

		/// <summary>A press is a down then an up; the up clicks an enabled, clickable view.</summary>
		public virtual bool OnTouchEvent (MotionEvent e)
		{
			// Unlike Android, the stub ignores where the touch lands and ignores Move events. So
			// any Up that follows a Down clicks, even one outside the view.
			if (!Clickable) return false;
			if (e.Action == MotionEventActions.Down) pressed = true;
			else if (e.Action == MotionEventActions.Cancel) pressed = false;
			else if (e.Action == MotionEventActions.Up && pressed) {
				pressed = false;
				if (Enabled) PerformClick ();
			}
			return true;
		}

		// Measuring and layout.
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;
		/// <summary>
		/// Fixed at 0 here. Android takes the larger of the view's minimum width or height and the
		/// background's minimum size.
		/// </summary>
		protected virtual int SuggestedMinimumWidth => 0;
		protected virtual int SuggestedMinimumHeight => 0;

		/// <summary>
		/// Android's Measure throws IllegalStateException when OnMeasure never calls
		/// SetMeasuredDimension, and it reuses results for unchanged specs. Here it only forwards.
		/// </summary>
		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
			=> SetMeasuredDimension (GetDefaultSize (SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize (SuggestedMinimumHeight, heightMeasureSpec));
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }

		public static int GetDefaultSize (int size, int measureSpec)
			=> MeasureSpec.GetMode (measureSpec) == MeasureSpecMode.Unspecified ? size : MeasureSpec.GetSize (measureSpec);

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			OnLayout (changed, l, t, r, b);
		}
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public static class MeasureSpec
		{
			const int ModeMask = 0x3 << 30;
			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}
	}

	public abstract class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }

		public DescendantFocusability DescendantFocusability { get; set; } = DescendantFocusability.BeforeDescendants;
		public int ChildCount { get { lock (children) return children.Count; } }
		public View GetChildAt (int index) { lock (children) return index >= 0 && index < children.Count ? children [index] : null; }
		public int IndexOfChild (View child) { lock (children) return children.IndexOf (child); }

		public override View FindViewWithTag (Java.Lang.Object tag)
		{
			var found = base.FindViewWithTag (tag);
			for (int i = 0; found == null && i < ChildCount; i++) found = GetChildAt (i)?.FindViewWithTag (tag);
			return found;
		}

		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, LayoutParams @params) { child.LayoutParameters = @params; AddView (child, -1); }
		/// <summary>
		/// Android gives a child with no LayoutParameters default ones (wrap content for a plain
		/// ViewGroup), then requests a layout and redraw. This stub leaves them null and requests
		/// nothing, and RemoveView does not request a layout either.
		/// </summary>
		public virtual void AddView (View child, int index)
		{
			if (child == null) throw new Java.Lang.IllegalArgumentException ("Cannot add a null child view to a ViewGroup");
			if (child.Parent != null) throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			lock (children) children.Insert (index < 0 ? children.Count : index, child);
			child.Parent = this;
		}
		public virtual void RemoveView (View view)
		{
			bool removed;
			lock (children) removed = children.Remove (view);
			if (removed) view.Parent = null;
		}
		public virtual void RemoveViewAt (int index)
		{
			View view;
			lock (children) { view = children [index]; children.RemoveAt (index); }
			view.Parent = null;
		}
		public virtual void RemoveAllViews ()
		{
			View [] all;
			lock (children) { all = children.ToArray (); children.Clear (); }
			foreach (var v in all) v.Parent = null;
		}

		protected abstract override void OnLayout (bool changed, int l, int t, int r, int b);

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;
			public LayoutParams (int width, int height) { Width = width; Height = height; }
			public int Width { get; set; }
			public int Height { get; set; }
		}
	}
}
