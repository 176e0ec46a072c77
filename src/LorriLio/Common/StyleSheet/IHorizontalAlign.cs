/*
 * Defines horizontal alignment values in which Central and Center are separate members, 1 and 2,
 * and the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum HorizontalAlignValues
    {
        Left,
        Central,
        Center,
        Right
    }

    public interface IHorizontalAlign : IStyle
    {
        HorizontalAlignValues Align { get; }
    }
}
