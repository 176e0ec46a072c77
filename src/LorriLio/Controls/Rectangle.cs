/*
 * Holds a frame as its top-left corner plus a bound, fixed at construction; width and height are
 * read through the bound, and right and bottom are derived from them. ToString uses the invariant
 * culture, so a frame at 1.5,2 sized 30x40 prints "1.5,2 30x40" in every locale.
 */
using System.Globalization;
using LorriLio.Common.Controls;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Controls
{
    /// <summary>
    /// A control's frame in its parent: its top-left corner and its bound.
    /// </summary>
    public class Rectangle : IRectangle
    {
        public Rectangle(float left, float top, IBound bound)
        {
            this.Left = left;
            this.Top = top;
            this.Bound = bound;
        }

        public float Left { get; }

        public float Top { get; }

        public float Right => this.Left + this.Width;

        public float Bottom => this.Top + this.Height;

        public float Width => this.Bound.Width;

        public float Height => this.Bound.Height;

        /// <summary>
        /// Zero or negative sides count as empty, so a 30x0 frame is empty.
        /// </summary>
        public bool Empty => this.Width <= 0 || this.Height <= 0;

        public IBound Bound { get; }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0},{1} {2}x{3}", this.Left, this.Top, this.Width, this.Height);
        }

        public bool Equals(IRectangle obj)
        {
            // Equality compares the four numbers, so frames holding different bound objects of the
            // same size are equal.
            return obj != null && obj.Left == this.Left && obj.Top == this.Top && obj.Width == this.Width && obj.Height == this.Height;
        }

        public override bool Equals(object obj)
        {
            return this.Equals(obj as IRectangle);
        }

        public override int GetHashCode()
        {
            return this.Left.GetHashCode() ^ this.Top.GetHashCode() * 7 ^ this.Width.GetHashCode() * 13 ^ this.Height.GetHashCode() * 31;
        }
    }
}
