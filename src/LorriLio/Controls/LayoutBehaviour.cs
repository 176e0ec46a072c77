using System;
using System.Collections.Generic;
using System.Linq;
using LorriLio.Application.StyleSheet;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Controls
{
    /// <summary>
    /// Sizes a container's children with the style sheet and sets their frames. A container's
    /// horizontal-align and vertical-align place its children in the room it has to spare.
    /// </summary>
    public class LayoutBehaviour : ILayoutBehaviour
    {
        private readonly IStyleSheet stylesheet;
        private readonly object container;

        public LayoutBehaviour(IStyleSheet stylesheet, object container)
        {
            this.stylesheet = stylesheet;
            this.container = container;
        }

        private IStyleSheetHelper Helper => this.stylesheet.Helper;

        /// <summary>
        /// Children one under another; borders are their tops. Extensible gives them unbounded height
        /// and the result their whole height (for content that scrolls).
        /// </summary>
        public IBound Vertical(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound, out float[] borders, bool extensible = false)
        {
            return this.Stack(controls, styleBound, maxBound, out borders, extensible, true);
        }

        /// <summary>
        /// Children side by side; borders are their left edges.
        /// </summary>
        public IBound Horizontal(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound, out float[] borders, bool extensible = false)
        {
            return this.Stack(controls, styleBound, maxBound, out borders, extensible, false);
        }

        /// <summary>
        /// Each child with a dock-align takes its side of the room still free, in order; a child
        /// without one fills what is free. Without a height of its own, a child at the left, at the
        /// right or in the middle is as high as the free room (unless the container fits its
        /// content).
        /// </summary>
        public IBound Dock(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound)
        {
            var fitHeight = this.Helper.SizeToContentHeight(this.container);
            var width = styleBound.Width;
            var height = fitHeight ? maxBound.Height : styleBound.Height;
            float left = 0, top = 0, right = 0, bottom = 0, middle = 0;
            var placed = new List<(ILayoutable Control, DockAlignValues? Dock, IBound Bound, float X, float Y)>();
            foreach (var control in controls)
            {
                var dock = Style<IDockAlign>(control)?.Align;
                float freeWidth = Math.Max(0, width - left - right), freeHeight = Math.Max(0, height - top - bottom);
                var across = dock == DockAlignValues.Left || dock == DockAlignValues.Right;
                var along = dock == DockAlignValues.Top || dock == DockAlignValues.Bottom;
                var own = this.Size(control, freeWidth, freeHeight);
                var styleHeight = along ? own.Height : fitHeight ? own.Height : freeHeight;
                var bound = control.ApplyStyles(this.stylesheet, Create(across ? own.Width : freeWidth, styleHeight), Create(freeWidth, freeHeight));
                if (!along && !fitHeight && this.Helper.SizeToContentHeight(control))
                    bound = Create(bound.Width, freeHeight);
                placed.Add((control, dock, bound, dock == DockAlignValues.Right ? right : left, dock == DockAlignValues.Bottom ? bottom : top));
                if (dock == DockAlignValues.Left)
                    left += bound.Width;
                else if (dock == DockAlignValues.Right)
                    right += bound.Width;
                else if (dock == DockAlignValues.Top)
                    top += bound.Height;
                else if (dock == DockAlignValues.Bottom)
                    bottom += bound.Height;
                if (!along)
                    middle = Math.Max(middle, bound.Height);
            }
            if (fitHeight)
                height = top + middle + bottom;
            foreach (var p in placed)
            {
                var x = p.Dock == DockAlignValues.Right ? width - p.X - p.Bound.Width : p.X;
                var y = p.Dock == DockAlignValues.Bottom ? height - p.Y - p.Bound.Height : p.Y;
                p.Control.Frame = new Rectangle(x, y, p.Bound);
            }
            return Create(width, height);
        }

        /// <summary>
        /// The screen's root control in the whole screen.
        /// </summary>
        public IBound Screen(ILayoutable control, IBound screenBound)
        {
            var bound = control.ApplyStyles(this.stylesheet, this.Size(control, screenBound.Width, screenBound.Height, screenBound), screenBound);
            control.Frame = new Rectangle(0, 0, bound);
            return bound;
        }

        private IBound Stack(IEnumerable<ILayoutable> controls, IBound styleBound, IBound maxBound, out float[] borders, bool extensible, bool vertical)
        {
            var children = controls.ToList();
            var fitMain = vertical ? this.Helper.SizeToContentHeight(this.container) : this.Helper.SizeToContentWidth(this.container);
            var fitCross = vertical ? this.Helper.SizeToContentWidth(this.container) : this.Helper.SizeToContentHeight(this.container);
            var main = vertical ? styleBound.Height : styleBound.Width;
            var cross = vertical ? styleBound.Width : styleBound.Height;
            var room = extensible ? float.PositiveInfinity : fitMain ? (vertical ? maxBound.Height : maxBound.Width) : main;
            var bounds = new IBound[children.Count];
            borders = new float[children.Count];
            float position = 0, widest = 0;
            for (var i = 0; i < children.Count; i++)
            {
                var free = Math.Max(0, room - position);
                var max = vertical ? Create(styleBound.Width, free) : Create(free, styleBound.Height);
                bounds[i] = children[i].ApplyStyles(this.stylesheet, this.Size(children[i], styleBound.Width, styleBound.Height), max);
                borders[i] = position;
                position += vertical ? bounds[i].Height : bounds[i].Width;
                widest = Math.Max(widest, vertical ? bounds[i].Width : bounds[i].Height);
            }
            var outMain = fitMain || extensible ? position : main;
            var outCross = fitCross ? widest : cross;
            var lead = vertical ? Lead(Style<IVerticalAlign>(this.container)?.Align, outMain - position) : Lead(Style<IHorizontalAlign>(this.container)?.Align, outMain - position);
            for (var i = 0; i < children.Count; i++)
            {
                borders[i] += lead;
                var size = vertical ? bounds[i].Width : bounds[i].Height;
                var across = vertical ? Lead(Style<IHorizontalAlign>(this.container)?.Align, outCross - size) : Lead(Style<IVerticalAlign>(this.container)?.Align, outCross - size);
                children[i].Frame = vertical ? new Rectangle(across, borders[i], bounds[i]) : new Rectangle(borders[i], across, bounds[i]);
            }
            return vertical ? Create(outCross, outMain) : Create(outMain, outCross);
        }

        /// <summary>
        /// The size the control's styles give it in a parent of that size; a side that sizes to the
        /// content reads 0, or the fallback's side when one is given.
        /// </summary>
        private IBound Size(ILayoutable control, float parentWidth, float parentHeight, IBound fallback = null)
        {
            var width = fallback != null && this.Helper.SizeToContentWidth(control) ? fallback.Width : this.Helper.Width(control, parentWidth);
            var height = fallback != null && this.Helper.SizeToContentHeight(control) ? fallback.Height : this.Helper.Height(control, parentHeight);
            return Create(width, height);
        }

        private static IBound Create(float width, float height)
        {
            return StyleSheetContext.Current.CreateBound(width, height);
        }

        private static float Lead(HorizontalAlignValues? align, float free)
        {
            return align == HorizontalAlignValues.Right ? free : align == HorizontalAlignValues.Center || align == HorizontalAlignValues.Central ? free / 2 : 0;
        }

        private static float Lead(VerticalAlignValues? align, float free)
        {
            return align == VerticalAlignValues.Bottom ? free : align == VerticalAlignValues.Center || align == VerticalAlignValues.Central ? free / 2 : 0;
        }

        private static T Style<T>(object obj) where T : class, IStyle
        {
            IStyle style = null;
            return (obj as ILayoutable)?.Styles?.TryGetValue(typeof(T), out style) == true ? (T)style : null;
        }
    }
}
