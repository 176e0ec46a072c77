using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using LorriLio.Application.BusinessProcess;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using Control = LorriLio.Droid.UI.Control;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A native control that holds others. AddChild, Insert and Withdraw change its children; their
    /// views join its view, in the children's order, when it is made and at each layout. The children
    /// stand one under another unless LayoutChildren says otherwise. A click or a press on its view
    /// runs the script's handler.
    /// </summary>
    public abstract class CustomLayout : LorriLio.Droid.UI.Control<CustomLayout.LayoutView>, ILayoutableContainer
    {
        protected CustomLayout(BaseScreen activity)
            : base(activity)
        {
            this.ContainerBehaviour = new Behaviour(this);
        }

        public ILayoutableContainerBehaviour<Control> ContainerBehaviour { get; }

        public IActionHandler OnClickAction { get; set; }

        public IActionHandler OnPressDownAction { get; set; }

        public IActionHandler OnPressUpAction { get; set; }

        /// <summary>
        /// Runs on a click, before OnClickAction.
        /// </summary>
        public EventHandler OnClick { get; set; }

        public string OnEvent { get; set; }

        public IEnumerable<object> Controls => this.ContainerBehaviour.Childrens;

        public int ControlsCount => this.ContainerBehaviour.Childrens.Count;

        public object GetControl(int index)
        {
            return this.ContainerBehaviour.Childrens[index];
        }

        /// <summary>
        /// The child (a native control, or the wrapper of one) goes last.
        /// </summary>
        public virtual void AddChild(object obj)
        {
            this.ContainerBehaviour.Insert(this.ControlsCount, obj);
        }

        public void Insert(int index, object obj)
        {
            this.ContainerBehaviour.Insert(index, obj);
        }

        public void Withdraw(int index)
        {
            this.ContainerBehaviour.Withdraw(index);
        }

        public void Inject(int index, string xml)
        {
            this.ContainerBehaviour.Inject(index, xml);
        }

        public void SetActionHandler(IActionHandler handler)
        {
            this.OnClickAction = handler;
        }

        public void SetPressDownHandler(IActionHandler handler)
        {
            this.OnPressDownAction = handler;
        }

        public void SetPressUpHandler(IActionHandler handler)
        {
            this.OnPressUpAction = handler;
        }

        /// <summary>
        /// Makes the views the children lack and puts them in this view in the children's order.
        /// </summary>
        public void CreateChildrens()
        {
            var children = this.ContainerBehaviour.Childrens;
            for (var i = 0; i < children.Count; i++)
            {
                if (children[i].View == null)
                    children[i].CreateView();
                var view = children[i].View;
                if (this._view.GetChildAt(i) == view)
                    continue;
                (view.Parent as ViewGroup)?.RemoveView(view);
                this._view.AddView(view, i);
            }
            while (this._view.ChildCount > children.Count)
                this._view.RemoveViewAt(children.Count);
        }

        public override void CreateView()
        {
            this._view = new LayoutView(this.Activity, this);
            this._view.Click += (sender, e) =>
            {
                this.OnClick?.Invoke(this, EventArgs.Empty);
                this.Run(this.OnClickAction);
            };
            this.ListenPress(this._view, () => this.OnPressDownAction, () => this.OnPressUpAction);
            this.CreateChildrens();
        }

        protected override IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            base.Apply(stylesheet, styleBound, maxBound);
            this.CreateChildrens();
            return this.LayoutChildren(stylesheet, styleBound, maxBound);
        }

        protected override IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            base.ReApply(styles, styleBound, maxBound);
            this.CreateChildrens();
            return this.LayoutChildren(this.CurrentStyleSheet, styleBound, maxBound);
        }

        /// <summary>
        /// Sizes the children and sets their frames; the result is this control's bound.
        /// </summary>
        protected virtual IBound LayoutChildren(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            float[] borders;
            return LorriLio.Application.Controls.ControlsContext.Current.CreateLayoutBehaviour(stylesheet, this).Vertical(this.ContainerBehaviour.Childrens, styleBound, maxBound, out borders);
        }

        /// <summary>
        /// The view of a layout: it puts its children's views at their controls' frames.
        /// </summary>
        public class LayoutView : ViewGroup
        {
            private readonly CustomLayout owner;

            public LayoutView(Context context, CustomLayout owner)
                : base(context)
            {
                this.owner = owner;
            }

            /// <summary>
            /// A view under this one changed (its text, its visibility): the screen is laid out again.
            /// </summary>
            public override void RequestLayout()
            {
                base.RequestLayout();
                this.owner.RequestLayout();
            }

            protected override void OnLayout(bool changed, int l, int t, int r, int b)
            {
                foreach (var child in this.owner.ContainerBehaviour.Childrens)
                {
                    var frame = child.Frame;
                    if (frame != null && child.View?.Parent == this)
                        child.View.Layout(Helper.Round(frame.Left), Helper.Round(frame.Top), Helper.Round(frame.Right), Helper.Round(frame.Bottom));
                }
            }
        }

        /// <summary>
        /// The children of a layout.
        /// </summary>
        private class Behaviour : ILayoutableContainerBehaviour<Control>
        {
            private readonly CustomLayout owner;

            public Behaviour(CustomLayout owner)
            {
                this.owner = owner;
            }

            public IList<Control> Childrens { get; } = new List<Control>();

            /// <summary>
            /// A wrapper is taken as its native control.
            /// </summary>
            public void Insert(int index, object obj)
            {
                this.Insert(index, (Control)((obj as IWrappedControl3)?.GetNativeControl() ?? obj));
            }

            public void Insert(int index, Control child)
            {
                this.Childrens.Insert(index, child);
                child.Parent = this.owner;
                this.owner.RequestLayout();
            }

            public void Withdraw(int index)
            {
                var child = this.Childrens[index];
                this.Childrens.RemoveAt(index);
                child.Parent = null;
                if (child.View != null)
                    (child.View.Parent as ViewGroup)?.RemoveView(child.View);
                this.owner.RequestLayout();
            }

            /// <summary>
            /// Inserts the controls of a markup fragment (see ScreenFactory.CreateControls).
            /// </summary>
            public void Inject(int index, string xml)
            {
                foreach (var obj in new ScreenFactory().CreateControls(xml))
                    this.Insert(index++, obj);
            }
        }
    }
}
