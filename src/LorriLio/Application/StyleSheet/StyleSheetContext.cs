using System;
using System.Collections.Generic;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Application.StyleSheet
{
    /// <summary>
    /// Makes style sheets, their helpers and bounds. Sizes in a style sheet are in density-independent
    /// pixels; DisplayMetric is the screen's pixels per such pixel.
    /// </summary>
    public class StyleSheetContext
    {
        public StyleSheetContext(float displayMetric)
        {
            this.DisplayMetric = displayMetric;
        }

        public static StyleSheetContext Current { get; set; }

        public float DisplayMetric { get; }

        public IStyleSheet CreateStyleSheet()
        {
            return new StyleSheet(this.DisplayMetric);
        }

        /// <summary>
        /// A helper whose TryGet looks in the given styles (those of the control when null); its other
        /// members read the styles of the object they are given.
        /// </summary>
        public IStyleSheetHelper CreateHelper(IDictionary<Type, IStyle> styles, IStyleSheet stylesheet, object control)
        {
            return new StyleSheetHelper(stylesheet, styles, control);
        }

        public IBound CreateBound(float width, float height)
        {
            return new Bound(width, height, width, height);
        }

        /// <summary>
        /// The bound that holds content of width x height: the given bound grown to the content, or
        /// with makeAbsolute the content's size alone; never larger than maxBound.
        /// </summary>
        public IBound MergeBound(IBound bound, float width, float height, IBound maxBound, bool makeAbsolute)
        {
            var w = Math.Min(makeAbsolute ? width : Math.Max(bound.Width, width), maxBound.Width);
            var h = Math.Min(makeAbsolute ? height : Math.Max(bound.Height, height), maxBound.Height);
            return new Bound(w, h, Math.Min(width, w), Math.Min(height, h));
        }
    }
}
