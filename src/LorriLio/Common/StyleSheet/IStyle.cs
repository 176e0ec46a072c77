/*
 * Declares the common style base: a numeric depth and parsing the style's value from text.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface IStyle
    {
        long Depth { get; }

        void FromString(string s);
    }
}
