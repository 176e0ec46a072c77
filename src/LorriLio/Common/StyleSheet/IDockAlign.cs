/*
 * Defines four dock edges, with Left as 0 and therefore the default, and the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum DockAlignValues
    {
        Left,
        Top,
        Right,
        Bottom
    }

    public interface IDockAlign : IStyle
    {
        DockAlignValues Align { get; }
    }
}
