/*
 * Answers style questions during layout. Most queries look up one style interface in the styles of
 * the object passed in, falling back to the sheet's matching only when the object stores none;
 * TryGet instead uses the dictionary fixed at construction, or else the stored control's styles.
 */
using System;
using System.Collections.Generic;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Application.StyleSheet
{
    /// <summary>
    /// Reads an object's styles: those the sheet assigned to it (ILayoutable.Styles), else those its
    /// selectors match now. A width without a style is the parent's; a height without one, or
    /// "auto", sizes to the content (and reads as 0).
    /// </summary>
    public class StyleSheetHelper : IStyleSheetHelper
    {
        private readonly IStyleSheet stylesheet;
        private readonly IDictionary<Type, IStyle> styles;
        private readonly object control;

        public StyleSheetHelper(IStyleSheet stylesheet, IDictionary<Type, IStyle> styles, object control)
        {
            this.stylesheet = stylesheet;
            this.styles = styles;
            this.control = control;
        }

        public ITextColor Color(object obj)
        {
            return this.Get<ITextColor>(obj);
        }

        public IBackgroundColor BackgroundColor(object obj)
        {
            return this.Get<IBackgroundColor>(obj);
        }

        public float Width(object obj, float parentWidth)
        {
            var width = this.Get<IWidth>(obj);
            // Percentages use parentWidth: "50%" of 300 gives 150, and "20px" with DisplayMetric 2
            // gives 40.
            return width == null ? parentWidth : width.SizeToContent ? 0 : width.CalcSize(parentWidth, width.DisplayMetric);
        }

        public float Height(object obj, float parentHeight)
        {
            var height = this.Get<IHeight>(obj);
            // Unlike Width, a missing height reads as 0 rather than the parent's height.
            return height == null || height.SizeToContent ? 0 : height.CalcSize(parentHeight, height.DisplayMetric);
        }

        public bool SizeToContentWidth(object obj)
        {
            return this.Get<IWidth>(obj)?.SizeToContent ?? false;
        }

        public bool SizeToContentHeight(object obj)
        {
            // The defaults differ: with no style the width fills the parent, but the height sizes
            // to content.
            return this.Get<IHeight>(obj)?.SizeToContent ?? true;
        }

        public bool TryGet<T>(out T style) where T : class, IStyle
        {
            IStyle found = null;
            // With neither styles nor a control, nothing is found and TryGet returns false.
            var all = this.styles ?? (this.control == null ? null : this.StylesOf(this.control));
            style = all != null && all.TryGetValue(typeof(T), out found) ? (T)found : null;
            return style != null;
        }

        private T Get<T>(object obj) where T : class, IStyle
        {
            IStyle found;
            return this.StylesOf(obj).TryGetValue(typeof(T), out found) ? (T)found : null;
        }

        private IDictionary<Type, IStyle> StylesOf(object obj)
        {
            // A stored dictionary, even an empty one, wins over the sheet; only a null Styles
            // falls back to matching.
            return (obj as ILayoutable)?.Styles ?? this.stylesheet.GetStyles(obj);
        }
    }
}
