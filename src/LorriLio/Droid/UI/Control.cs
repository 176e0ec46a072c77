using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid.StyleSheet;

namespace LorriLio.Droid.UI
{
    /// <summary>
    /// A native control: its Android view, its place in the screen's tree and the styles the
    /// screen's style sheet gives it. Its view is made by CreateView and styled, sized and laid out
    /// by ApplyStyles; Refresh restyles it and lays its screen out again.
    /// </summary>
    public abstract class Control : ILayoutable, IApplicationContextAware
    {
        private static int count;

        /// <summary>
        /// Visibility until the control has a view; then the view's own visibility counts.
        /// </summary>
        protected bool _visible = true;

        private string id;
        private View adoptedView;
        private IDictionary<Type, IStyle> appliedStyles;
        private IBound lastStyleBound;
        private IBound lastMaxBound;
        private bool layoutPosted;

        protected Control(BaseScreen activity)
        {
            this.Activity = activity;
            this.InternalId = this.GetType().Name + System.Threading.Interlocked.Increment(ref count);
        }

        public BaseScreen Activity { get; }

        /// <summary>
        /// The first look at a new view gives it the control's id and visibility.
        /// </summary>
        public View View
        {
            get
            {
                this.Adopt();
                return this.GetView();
            }
        }

        public string InternalId { get; }

        /// <summary>
        /// Also the view's Tag (a Java string).
        /// </summary>
        public string Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
                if (this.adoptedView != null)
                    this.adoptedView.Tag = value == null ? null : new Java.Lang.String(value);
            }
        }

        /// <summary>
        /// Takes effect at the next Refresh.
        /// </summary>
        public string CssClass { get; set; }

        /// <summary>
        /// A hidden control is gone: it takes no room in its layout (its view asks for a layout).
        /// </summary>
        public bool Visible
        {
            get
            {
                return this.View != null ? this.View.Visibility == ViewStates.Visible : this._visible;
            }
            set
            {
                this._visible = value;
                if (this.View != null)
                    this.View.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public IRectangle Frame { get; set; }

        public ILayoutableContainer Parent { get; set; }

        public IStyleKey StyleKey { get; set; }

        public IDictionary<Type, IStyle> Styles { get; set; }

        protected IStyleSheet CurrentStyleSheet { get; private set; }

        protected LorriLio.Application.ApplicationContext CurrentContext { get; private set; }

        public void SetApplicationContext(object applicationContext)
        {
            this.CurrentContext = (LorriLio.Application.ApplicationContext)applicationContext;
        }

        public abstract void CreateView();

        /// <summary>
        /// Makes the view when it has none and styles it: all its styles the first time or with
        /// another sheet (Apply), else those that changed since (ReApply). A gone control is 0x0.
        /// </summary>
        public IBound ApplyStyles(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            if (this.View == null)
                this.CreateView();
            if (this.Styles == null)
                stylesheet.Assign(this);
            this.lastStyleBound = styleBound;
            this.lastMaxBound = maxBound;
            IBound bound;
            if (this.View.Visibility == ViewStates.Gone)
                bound = StyleSheetContext.Current.CreateBound(0, 0);
            else if (stylesheet != this.CurrentStyleSheet || this.appliedStyles == null)
            {
                this.CurrentStyleSheet = stylesheet;
                bound = this.Apply(stylesheet, styleBound, maxBound);
                this.appliedStyles = this.Styles;
            }
            else
            {
                var same = stylesheet.StylesIntersection(this.appliedStyles, this.Styles);
                bound = this.ReApply(this.Styles.Where(s => !same.ContainsKey(s.Key)).ToDictionary(s => s.Key, s => s.Value), styleBound, maxBound);
                this.appliedStyles = this.Styles;
            }
            this.View.LayoutParameters = new ViewGroup.LayoutParams(Helper.Round(bound.Width), Helper.Round(bound.Height));
            return bound;
        }

        /// <summary>
        /// Restyles the control and what is under it, and lays its screen out again.
        /// </summary>
        public virtual void Refresh()
        {
            if (this.CurrentStyleSheet == null)
                return;
            this.CurrentStyleSheet.Assign(this);
            this.Root.Relayout();
        }

        /// <summary>
        /// Takes the control out of its parent and off the screen.
        /// </summary>
        public void Remove()
        {
            var parent = this.Parent;
            if (parent != null)
                parent.Withdraw(parent.Controls.ToList().IndexOf(this));
        }

        public virtual void Dispose()
        {
            this.View?.Dispose();
        }

        protected abstract View GetView();

        private protected void Adopt()
        {
            var view = this.GetView();
            if (view == null || view == this.adoptedView)
                return;
            this.adoptedView = view;
            this.Id = this.id;
            view.Visibility = this._visible ? ViewStates.Visible : ViewStates.Gone;
        }

        /// <summary>
        /// A control whose view shows content of its own (a text, an image) measures it for the sides
        /// that size to the content.
        /// </summary>
        protected virtual bool MeasuresContent => false;

        /// <summary>
        /// The background from the styles.
        /// </summary>
        protected virtual IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            var bound = this.GetBoundByBackgroud(styleBound, maxBound);
            this.View.Background = stylesheet.Background(this, bound);
            return this.MeasuresContent ? this.MeasureToContent(styleBound, maxBound) : bound;
        }

        protected virtual IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            var bound = this.GetBoundByBackgroud(styleBound, maxBound);
            if (styles.ContainsKey(typeof(IBackgroundColor)) || styles.ContainsKey(typeof(IBackgroundImage)) || styles.ContainsKey(typeof(IBorderRadius)))
                this.View.Background = this.CurrentStyleSheet.Background(this, bound);
            return this.MeasuresContent ? this.MeasureToContent(styleBound, maxBound) : bound;
        }

        /// <summary>
        /// The style bound, whose sides that size to the content take the background image's size
        /// (within maxBound).
        /// </summary>
        protected IBound GetBoundByBackgroud(IBound styleBound, IBound maxBound)
        {
            var image = this.CurrentStyleSheet?.BackgroundBitmap(this);
            if (image == null)
                return styleBound;
            var helper = this.CurrentStyleSheet.Helper;
            return StyleSheetContext.Current.CreateBound(
                helper.SizeToContentWidth(this) ? Math.Min(image.Width, maxBound.Width) : styleBound.Width,
                helper.SizeToContentHeight(this) ? Math.Min(image.Height, maxBound.Height) : styleBound.Height);
        }

        /// <summary>
        /// The style bound, whose sides that size to the content take the size the view measures
        /// within maxBound.
        /// </summary>
        protected IBound MeasureToContent(IBound styleBound, IBound maxBound)
        {
            var helper = this.CurrentStyleSheet.Helper;
            bool fitWidth = helper.SizeToContentWidth(this), fitHeight = helper.SizeToContentHeight(this);
            if (!fitWidth && !fitHeight)
                return styleBound;
            this.View.Measure(Spec(fitWidth, styleBound.Width, maxBound.Width), Spec(fitHeight, styleBound.Height, maxBound.Height));
            return StyleSheetContext.Current.CreateBound(fitWidth ? this.View.MeasuredWidth : styleBound.Width, fitHeight ? this.View.MeasuredHeight : styleBound.Height);
        }

        /// <summary>
        /// Runs a script's handler; what it throws goes to the application context.
        /// </summary>
        protected void Run(IActionHandler handler)
        {
            this.Run(() => handler?.Execute());
        }

        protected void Run(IActionHandlerEx handler)
        {
            this.Run(() => handler?.Execute());
        }

        /// <summary>
        /// Runs the press-down handler when a touch goes down on the view and the press-up handler
        /// when it comes up; the touch then goes on (to a click).
        /// </summary>
        protected void ListenPress(View view, Func<IActionHandler> pressDown, Func<IActionHandler> pressUp)
        {
            view.Touch += (sender, e) =>
            {
                if (e.Event.Action == MotionEventActions.Down)
                    this.Run(pressDown());
                else if (e.Event.Action == MotionEventActions.Up)
                    this.Run(pressUp());
                e.Handled = false;
            };
        }

        /// <summary>
        /// The top of the tree the control is in.
        /// </summary>
        protected Control Root
        {
            get
            {
                Control control = this;
                while (control.Parent is Control)
                    control = (Control)control.Parent;
                return control;
            }
        }

        /// <summary>
        /// Lays the control out again in the bounds it had last.
        /// </summary>
        protected virtual void Relayout()
        {
            if (this.lastStyleBound == null)
                return;
            var bound = this.ApplyStyles(this.CurrentStyleSheet, this.lastStyleBound, this.lastMaxBound);
            this.View.Layout(this.View.Left, this.View.Top, this.View.Left + Helper.Round(bound.Width), this.View.Top + Helper.Round(bound.Height));
        }

        /// <summary>
        /// A layout of the control's tree on the UI thread after the work in hand, once however
        /// often it is asked for, as Android's requestLayout.
        /// </summary>
        protected void RequestLayout()
        {
            var root = this.Root;
            if (root.layoutPosted || root.lastStyleBound == null)
                return;
            root.layoutPosted = true;
            new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(() =>
            {
                root.layoutPosted = false;
                root.Relayout();
            });
        }

        private void Run(Action handler)
        {
            try
            {
                handler();
            }
            catch (Exception e)
            {
                this.CurrentContext.HandleException(e);
            }
        }

        private static int Spec(bool content, float size, float max)
        {
            if (!content)
                return View.MeasureSpec.MakeMeasureSpec(Helper.Round(size), MeasureSpecMode.Exactly);
            return float.IsInfinity(max) ? View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified) : View.MeasureSpec.MakeMeasureSpec(Helper.Round(max), MeasureSpecMode.AtMost);
        }
    }

    /// <summary>
    /// A native control whose view is a T.
    /// </summary>
    public abstract class Control<T> : Control, IControl<T>
        where T : View
    {
        protected T _view;

        protected Control(BaseScreen activity)
            : base(activity)
        {
        }

        public new T View
        {
            get
            {
                this.Adopt();
                return this._view;
            }
        }

        /// <summary>
        /// The view, made first when the control has none yet.
        /// </summary>
        protected T Native
        {
            get
            {
                if (this._view == null)
                    this.CreateView();
                return this.View;
            }
        }

        protected override View GetView()
        {
            return this._view;
        }
    }
}
