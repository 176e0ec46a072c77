using System;
using Android.OS;
using Android.Views;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// Children one under another in a view that scrolls when they need more height than it has
    /// (with no height style it is as high as they are, within its room). Index scrolls a child to
    /// the top; ScrollIndex is the child at the top now; a scroll runs the script's handler.
    /// </summary>
    class ScrollView : CustomLayout, IScrollView3
    {
        private global::Android.Widget.ScrollView scroll;
        private float[] borders = new float[0];
        private int index;
        private IActionHandler onScroll;

        public ScrollView(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        /// <summary>
        /// The scroll follows after the layout in hand.
        /// </summary>
        public int Index
        {
            get
            {
                return this.index;
            }
            set
            {
                this.index = value;
                new Handler(Looper.MainLooper).Post(() =>
                {
                    if (this.scroll != null && this.index >= 0 && this.index < this.borders.Length)
                        this.scroll.ScrollTo(0, Helper.Round(this.borders[this.index]));
                });
            }
        }

        public int ScrollIndex
        {
            get
            {
                var top = this.scroll?.ScrollY ?? 0;
                var i = 0;
                while (i + 1 < this.borders.Length && this.borders[i + 1] <= top)
                    i++;
                return i;
            }
        }

        public new void SetActionHandler(IActionHandler handler)
        {
            this.onScroll = handler;
        }

        public override void CreateView()
        {
            base.CreateView();
            this.scroll = new global::Android.Widget.ScrollView(this.Activity);
            this.scroll.AddView(this._view);
            this.scroll.ScrollChange += (sender, e) => this.Run(this.onScroll);
        }

        protected override View GetView()
        {
            return this.scroll;
        }

        protected override IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            var content = LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(stylesheet, this).Vertical(this.ContainerBehaviour.Childrens, styleBound, maxBound, out this.borders, true);
            this._view.LayoutParameters = new ViewGroup.LayoutParams(Helper.Round(content.Width), Helper.Round(content.Height));
            if (!stylesheet.Helper.SizeToContentHeight(this))
                return styleBound;
            return StyleSheetContext.Current.CreateBound(styleBound.Width, Math.Min(content.Height, maxBound.Height));
        }
    }
}
