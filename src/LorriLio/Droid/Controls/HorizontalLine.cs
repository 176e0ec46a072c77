/*
 * A gray line for use as a separator. The base Apply and ReApply size it from its style, and Line
 * then adjusts the result. Line gives the line its gray color only if styling left no background.
 * When the style sizes the height to the content, Line makes the height one density-independent
 * pixel; otherwise the styled height stays.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A separator: gray unless styled, one density-independent pixel high unless its height is set.
    /// </summary>
    class HorizontalLine : LorriLio.Droid.UI.Control<global::Android.Views.View>, IHorizontalLine3
    {
        public HorizontalLine(BaseScreen activity)
            : base(activity)
        {
        }

        public new object Parent => base.Parent;

        public override void CreateView()
        {
            this._view = new global::Android.Views.View(this.Activity);
        }

        protected override IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            return this.Line(base.Apply(stylesheet, styleBound, maxBound));
        }

        protected override IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            return this.Line(base.ReApply(styles, styleBound, maxBound));
        }

        private IBound Line(IBound bound)
        {
            // A background set by the style comes first, so gray is only the fallback.
            if (this._view.Background == null)
                this._view.SetBackgroundColor(Color.Gray);
            // Density is the number of pixels per density-independent pixel. At a density of 2.0
            // the line is 2 pixels high, and the width is kept as styled.
            var height = this.CurrentStyleSheet.Helper.SizeToContentHeight(this) ? this.Activity.Resources.DisplayMetrics.Density : bound.Height;
            return StyleSheetContext.Current.CreateBound(bound.Width, height);
        }
    }
}
