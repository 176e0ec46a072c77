// Stand-in for the support library's RecyclerView (Android.Support.V7.Widget): every adapter item becomes a bound row.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Support.V7.Widget
{
	/// <summary>
	/// A layout pass (posted to the main looper on SetAdapter / Notify*, as requestLayout) creates and binds
	/// holders and makes their ItemViews the children, in adapter order. Nothing is drawn, so all rows are "on screen".
	/// </summary>
	public class RecyclerView : ViewGroup
	{
		public const int NoPosition = -1;

		Adapter adapter;
		LayoutManager layoutManager;
		readonly List<ViewHolder> holders = new List<ViewHolder> ();
		readonly List<Action> pending = new List<Action> ();
		bool fullRebind, layoutRequested;
		int shownCount, scrollPosition;

		public RecyclerView (Context context) : base (context) { }

		/// <summary>
		/// Stored only; nothing in this stub reads it.
		/// </summary>
		public bool HasFixedSize { get; set; }

		public Adapter GetAdapter () => adapter;

		public void SetAdapter (Adapter adapter)
		{
			this.adapter?.Detach (this);
			this.adapter = adapter;
			adapter?.Attach (this);
			lock (pending) {
				pending.Clear ();
				pending.Add (() => { holders.Clear (); RemoveAllViews (); });
				fullRebind = true;
			}
			RequestLayout ();
		}

		public LayoutManager GetLayoutManager () => layoutManager;
		public void SetLayoutManager (LayoutManager layout) { layoutManager = layout; RequestLayout (); }

		public void ScrollToPosition (int position) { scrollPosition = position; RequestLayout (); }

		/// <summary>Reports the scroll through OnScrolled(0, dy), dy being the heights of the rows passed (from their LayoutParameters).</summary>
		public void SmoothScrollToPosition (int position)
		{
			if (position < 0) throw new Java.Lang.IllegalArgumentException ("Invalid target position");
			Looper.MainLooper.Enqueue (() => {
				int from = scrollPosition, dy = 0;
				for (int i = Math.Min (from, position); i < Math.Max (from, position) && i < holders.Count; i++)
					dy += Math.Max (0, holders [i].ItemView.LayoutParameters?.Height ?? 0);
				scrollPosition = position;
				// The whole distance comes in one OnScrolled call here; on a device a smooth
				// scroll is animated and reported in many smaller steps.
				if (dy != 0) OnScrolled (0, position > from ? dy : -dy);
			}, 0);
		}

		public virtual void OnScrolled (int dx, int dy) { }

		public override void RequestLayout ()
		{
			lock (pending) {
				if (layoutRequested) return;
				layoutRequested = true;
			}
			Looper.MainLooper.Enqueue (LayoutPass, 0);
		}

		/// <summary>
		/// Empty in this stub: rows are placed by the pass that RequestLayout posts, not during
		/// OnLayout as on a device.
		/// </summary>
		protected override void OnLayout (bool changed, int l, int t, int r, int b) { }

		internal void OnAdapterChange (Action<List<ViewHolder>> change)
		{
			lock (pending) pending.Add (() => change (holders));
			RequestLayout ();
		}

		internal void OnDataSetChanged ()
		{
			lock (pending) fullRebind = true;
			RequestLayout ();
		}

		void LayoutPass ()
		{
			Action [] ops;
			bool rebindAll;
			lock (pending) {
				layoutRequested = false;
				ops = pending.ToArray ();
				pending.Clear ();
				rebindAll = fullRebind;
				fullRebind = false;
			}
			if (adapter == null || layoutManager == null) {
				if (adapter != null) Android.Util.Log.Error ("RecyclerView", "No layout manager attached; skipping layout");
				return;
			}
			foreach (var op in ops) op ();

			int count = adapter.ItemCount;
			if (holders.Count > count) holders.RemoveRange (count, holders.Count - count);
			while (holders.Count < count) holders.Add (null);
			for (int i = 0; i < count; i++) {
				var h = holders [i];
				if (h == null) {
					h = holders [i] = adapter.OnCreateViewHolder (this, adapter.GetItemViewType (i));
					h.ItemViewType = adapter.GetItemViewType (i);
					h.NeedsBind = true;
				}
				h.AdapterPosition = i;
				if (h.NeedsBind || rebindAll) {
					h.NeedsBind = false;
					adapter.OnBindViewHolder (h, i);
				}
			}

			RemoveAllViews ();
			foreach (var h in holders) AddView (h.ItemView);
			// The linear layout manager puts the rows one under another, each at its LayoutParameters' size.
			int top = 0;
			foreach (var h in holders) {
				var size = h.ItemView.LayoutParameters;
				int height = Math.Max (0, size?.Height ?? 0);
				h.ItemView.Layout (0, top, size == null || size.Width < 0 ? Width : size.Width, top + height);
				top += height;
			}

			// RecyclerView reports OnScrolled(0, 0) when the range of rows on screen changes after a layout.
			if (count != shownCount) {
				shownCount = count;
				OnScrolled (0, 0);
			}
		}

		public abstract class Adapter : Java.Lang.Object
		{
			readonly List<RecyclerView> views = new List<RecyclerView> ();

			public abstract int ItemCount { get; }
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public virtual int GetItemViewType (int position) => 0;
			public virtual long GetItemId (int position) => NoPosition;

			internal void Attach (RecyclerView view) { lock (views) views.Add (view); }
			internal void Detach (RecyclerView view) { lock (views) views.Remove (view); }

			void Each (Action<RecyclerView> a)
			{
				RecyclerView [] all;
				lock (views) all = views.ToArray ();
				foreach (var v in all) a (v);
			}

			public void NotifyDataSetChanged () => Each (v => v.OnDataSetChanged ());
			public void NotifyItemChanged (int position) => NotifyItemRangeChanged (position, 1);
			public void NotifyItemInserted (int position) => NotifyItemRangeInserted (position, 1);
			public void NotifyItemRemoved (int position) => NotifyItemRangeRemoved (position, 1);

			public void NotifyItemRangeChanged (int positionStart, int itemCount) => Each (v => v.OnAdapterChange (hs => {
				for (int i = positionStart; i < positionStart + itemCount && i < hs.Count; i++)
					if (i >= 0 && hs [i] != null) hs [i].NeedsBind = true;
			}));

			public void NotifyItemRangeInserted (int positionStart, int itemCount) => Each (v => v.OnAdapterChange (hs => {
				int at = Math.Max (0, Math.Min (positionStart, hs.Count));
				for (int i = 0; i < itemCount; i++) hs.Insert (at, null);
			}));

			public void NotifyItemRangeRemoved (int positionStart, int itemCount) => Each (v => v.OnAdapterChange (hs => {
				int at = Math.Max (0, positionStart);
				if (at < hs.Count) hs.RemoveRange (at, Math.Min (itemCount, hs.Count - at));
			}));
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			public ViewHolder (View itemView) { ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException ("itemView may not be null"); }
			public View ItemView { get; }
			public int AdapterPosition { get; internal set; } = NoPosition;
			/// <summary>
			/// Always the same as AdapterPosition here, and both change only in a layout pass; on a
			/// device AdapterPosition already counts notified changes that await layout, so the two
			/// can differ.
			/// </summary>
			public int LayoutPosition => AdapterPosition;
			public int ItemViewType { get; internal set; }
			internal bool NeedsBind;
		}

		public abstract class LayoutManager : Java.Lang.Object
		{
		}
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context) : this (context, Vertical, false) { }
		/// <summary>
		/// Both are only stored: the layout pass always stacks rows top to bottom, while the real
		/// manager honours orientation and reversed order.
		/// </summary>
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout) { Orientation = orientation; ReverseLayout = reverseLayout; }
		public int Orientation { get; set; }
		public bool ReverseLayout { get; set; }
	}
}
