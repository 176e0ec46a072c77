/*
 * Shows text in an Android TextView subclass that NewView makes. The text is kept until that view
 * exists and is copied in by CreateView. Styling runs ApplyText before the base Apply or ReApply,
 * so the font and wrapping are set before the base measures the content. ApplyText updates only
 * the text properties whose styles are in the set it gets: the full set on Apply and the changed
 * styles on ReApply.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Util;
using Android.Views;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;
using LorriLio.Droid.StyleSheet;

namespace LorriLio.Droid.Controls
{
    /// <summary>
    /// A native control that shows a text: colour, font size, family and style, alignment and
    /// wrapping come from its styles, and a side that sizes to the content fits the text.
    /// </summary>
    public abstract class TextControl<T> : LorriLio.Droid.UI.Control<T>, IContent3
        where T : global::Android.Widget.TextView
    {
        /// <summary>
        /// Used only until the view exists; after that the view's text is what Text returns.
        /// </summary>
        private string text;

        protected TextControl(BaseScreen activity)
            : base(activity)
        {
        }

        public string Text
        {
            get
            {
                return this._view != null ? this._view.Text : this.text;
            }
            set
            {
                this.text = value;
                if (this._view != null)
                    this._view.Text = value;
            }
        }

        /// <summary>
        /// A list's bound value, shown as text.
        /// </summary>
        public object Content
        {
            // A null value gives null text.
            set { this.Text = value?.ToString(); }
        }

        public override void CreateView()
        {
            this._view = this.NewView();
            this._view.Text = this.text;
        }

        protected abstract T NewView();

        protected override bool MeasuresContent => true;

        protected override IBound Apply(IStyleSheet stylesheet, IBound styleBound, IBound maxBound)
        {
            // Text styles go first so that the measuring in base.Apply sees the final font and
            // wrapping.
            this.ApplyText(stylesheet, this.Styles);
            return base.Apply(stylesheet, styleBound, maxBound);
        }

        protected override IBound ReApply(IDictionary<Type, IStyle> styles, IBound styleBound, IBound maxBound)
        {
            this.ApplyText(this.CurrentStyleSheet, styles);
            return base.ReApply(styles, styleBound, maxBound);
        }

        private void ApplyText(IStyleSheet stylesheet, IDictionary<Type, IStyle> styles)
        {
            // changed decides which properties to update. all is made without a style set, and the
            // font branch reads both family and style from it.
            var changed = StyleSheetContext.Current.CreateHelper(styles, stylesheet, this);
            var all = StyleSheetContext.Current.CreateHelper(null, stylesheet, this);
            ITextColor color;
            if (changed.TryGet(out color))
                this._view.SetTextColor(color.ToColorOrTransparent());
            IFontSize size;
            if (changed.TryGet(out size))
                this._view.SetTextSize(ComplexUnitType.Px, size.CalcSize(14 * this.Activity.Resources.DisplayMetrics.ScaledDensity));
            IFontFamily family;
            IFontStyle style;
            // A change to either the family or the style rebuilds the typeface from both.
            if (changed.TryGet(out family) | changed.TryGet(out style))
            {
                all.TryGet(out family);
                all.TryGet(out style);
                // Only bold and italic map; any other style, or none, is Normal.
                var typefaceStyle = style?.Style == FontStyleValues.Bold ? TypefaceStyle.Bold : style?.Style == FontStyleValues.Italic ? TypefaceStyle.Italic : TypefaceStyle.Normal;
                this._view.SetTypeface(Typeface.Create(family?.Family, typefaceStyle), typefaceStyle);
            }
            ITextAlign align;
            if (changed.TryGet(out align))
            {
                var horizontal = align.Align == TextAlignValues.Center ? GravityFlags.CenterHorizontal : align.Align == TextAlignValues.Right ? GravityFlags.Right : GravityFlags.Left;
                // Keeps the vertical gravity bits and replaces only the horizontal ones.
                this._view.Gravity = (this._view.Gravity & GravityFlags.FillVertical) | horizontal;
            }
            IWhiteSpace whiteSpace;
            if (changed.TryGet(out whiteSpace))
                this._view.SetSingleLine(whiteSpace.Kind == WhiteSpaceKind.Nowrap);
        }
    }
}
