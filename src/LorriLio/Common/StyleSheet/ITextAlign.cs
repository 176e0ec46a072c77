/*
 * Defines left, center and right text alignment and the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum TextAlignValues
    {
        Left,
        Center,
        Right
    }

    public interface ITextAlign : IStyle
    {
        TextAlignValues Align { get; }
    }
}
