/*
 * Holds an immutable outer size with the content size inside it; it equals any IBound with the
 * same four numbers and prints as the outer size alone.
 */
using System.Globalization;
using LorriLio.Common.StyleSheet;

namespace LorriLio.Application.StyleSheet
{
    /// <summary>
    /// A size in pixels; the content is what lies inside the borders.
    /// </summary>
    public class Bound : IBound
    {
        public Bound(float width, float height, float contentWidth, float contentHeight)
        {
            this.Width = width;
            this.Height = height;
            this.ContentWidth = contentWidth;
            this.ContentHeight = contentHeight;
        }

        public float Width { get; }

        public float Height { get; }

        public float ContentWidth { get; }

        public float ContentHeight { get; }

        /// <summary>
        /// Matches any IBound implementation, not only Bound, comparing each of the four floats
        /// exactly.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as IBound;
            return other != null && other.Width == this.Width && other.Height == this.Height
                && other.ContentWidth == this.ContentWidth && other.ContentHeight == this.ContentHeight;
        }

        /// <summary>
        /// Hashes only the outer size, which equal bounds always share; * binds before ^, so this
        /// is Width's hash XOR (Height's hash times 31).
        /// </summary>
        public override int GetHashCode()
        {
            return this.Width.GetHashCode() ^ this.Height.GetHashCode() * 31;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}x{1}", this.Width, this.Height);
        }
    }
}
