/*
 * Lays its children out as pages along one axis and turns a page on a swipe. LayoutChildren gives
 * each page Percent of the layout's length and has the layout behaviour place the children, which
 * fills borders. It then clamps Index to those borders and shifts every child so the current page
 * lands at the aligned lead. The touch handler set up in CreateView reads the pageSize of the last
 * layout. Setting Index only asks for a layout, so a turned page moves at the next pass, and after
 * a turn the handler from SetActionHandler runs.
 */
using System;
using Android.Views;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid.UI;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Pages side by side (or one under another). A page takes Percent of the layout (100 unless
    /// set); the page at Index (kept within the pages at each layout) sits at the layout's start, or in its middle or at its end with
    /// Alignment "center" or "right" ("bottom"). Unless Scrollable is off, a swipe of a quarter page
    /// or more turns to the next or previous page and runs the script's handler.
    /// </summary>
    abstract class SwipeLayout : CustomLayout, IGesturable
    {
        /// <summary>
        /// Filled by each layout pass and read here as each page's start along the axis. It starts
        /// empty, so before the first layout Index clamps to 0 and the offset is 0.
        /// </summary>
        private float[] borders = new float[0];
        /// <summary>
        /// Page length from the last layout. It is 0 before that, so then any move meets the
        /// quarter-page threshold.
        /// </summary>
        private float pageSize;
        /// <summary>
        /// Where the last Down was along the axis. It is null between touches, so an Up with no
        /// Down is ignored.
        /// </summary>
        private float? touchStart;
        private int index;
        private int percent = 100;
        private IActionHandler onSwipe;

        protected SwipeLayout(BaseScreen activity, GestureType gesture)
            : base(activity)
        {
            this.SupportedGesture = gesture;
            this.Scrollable = true;
        }

        public GestureType SupportedGesture { get; }

        public new object Parent => base.Parent;

        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
                // The value is clamped only at the next LayoutChildren, not here.
                this.RequestLayout();
            }
        }

        public int Percent
        {
            get
            {
                return this.percent;
            }
            set
            {
                this.percent = value;
                this.RequestLayout();
            }
        }

        public string Alignment { get; set; }

        public bool Scrollable { get; set; }

        private bool Vertical => this.SupportedGesture == GestureType.Vertical;

        /// <summary>
        /// Hides the base method: the handler is kept here and runs only when a swipe turns a page.
        /// </summary>
        public new void SetActionHandler(IActionHandler handler)
        {
            this.onSwipe = handler;
        }

        public override void CreateView()
        {
            base.CreateView();
            this._view.Touch += (sender, e) =>
            {
                var at = this.Vertical ? e.Event.GetY() : e.Event.GetX();
                if (e.Event.Action == MotionEventActions.Down)
                    this.touchStart = at;
                else if (e.Event.Action == MotionEventActions.Up && this.touchStart != null)
                {
                    // Positive when the finger moved toward the start (left or up), which turns to
                    // the next page; negative turns back.
                    var moved = this.touchStart.Value - at;
                    this.touchStart = null;
                    // Neighbouring page, kept within the pages. On the last of 3 pages (index 2),
                    // a forward swipe gives min(3, 2) = 2, equal to index, so nothing turns; a
                    // zero move gives Sign 0.
                    var next = Math.Max(0, Math.Min(this.index + Math.Sign(moved), this.ControlsCount - 1));
                    // For 400-pixel pages the finger must move at least 100 pixels.
                    if (this.Scrollable && Math.Abs(moved) >= this.pageSize / 4 && next != this.index)
                    {
                        this.Index = next;
                        // Index is already set and a layout requested when the handler runs; what
                        // it throws goes to the application context through Run.
                        this.Run(this.onSwipe);
                    }
                }
                // Leaves the touch unhandled so the view's own handling goes on.
                e.Handled = false;
            };
        }

        protected override IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            var size = this.Vertical ? styleBound.Height : styleBound.Width;
            // A 500-pixel layout at 80 percent gives 400-pixel pages.
            this.pageSize = size * this.percent / 100;
            // Each page keeps the layout's full size across the axis.
            var page = this.Vertical ? StyleSheetContext.Current.CreateBound(styleBound.Width, this.pageSize) : StyleSheetContext.Current.CreateBound(this.pageSize, styleBound.Height);
            var context = LorriLio.Application.Controls.ControlsContext.Current;
            var behaviour = context.CreateLayoutBehaviour(stylesheet, this);
            var children = this.ContainerBehaviour.Childrens;
            var content = this.Vertical ? behaviour.Vertical(children, page, maxBound, out this.borders, true) : behaviour.Horizontal(children, page, maxBound, out this.borders, true);
            // Stored directly, so clamping does not ask for another layout.
            this.index = Math.Max(0, Math.Min(this.index, this.borders.Length - 1));
            var align = (this.Alignment ?? string.Empty).ToLowerInvariant();
            // With size 500 and page 400, "center" gives 50 and "right" or "bottom" gives 100;
            // anything else, null included, gives 0.
            var lead = align == "center" ? (size - this.pageSize) / 2 : align == "right" || align == "bottom" ? size - this.pageSize : 0;
            // With borders[1] = 400 and a centred lead of 50, the offset is 350, so page 1 starts
            // at 50.
            var offset = (this.borders.Length == 0 ? 0 : this.borders[this.index]) - lead;
            foreach (var child in children)
                child.Frame = context.CreateRectangle(child.Frame.Left - (this.Vertical ? 0 : offset), child.Frame.Top - (this.Vertical ? offset : 0), child.Frame.Bound);
            var helper = stylesheet.Helper;
            // Along the swipe axis the layout keeps its style size; only the cross axis can size
            // to its content.
            return this.Vertical
                ? StyleSheetContext.Current.CreateBound(helper.SizeToContentWidth(this) ? content.Width : styleBound.Width, styleBound.Height)
                : StyleSheetContext.Current.CreateBound(styleBound.Width, helper.SizeToContentHeight(this) ? content.Height : styleBound.Height);
        }
    }

    class SwipeHorizontalLayout : SwipeLayout, ISwipeHorizontalLayout3
    {
        public SwipeHorizontalLayout(BaseScreen activity)
            : base(activity, GestureType.Horizontal)
        {
        }
    }

    class SwipeVerticalLayout : SwipeLayout, ISwipeVerticalLayout3
    {
        public SwipeVerticalLayout(BaseScreen activity)
            : base(activity, GestureType.Vertical)
        {
        }
    }
}
