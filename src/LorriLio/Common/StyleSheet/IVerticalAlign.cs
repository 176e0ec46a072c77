/*
 * Defines vertical alignment values in which Central and Center are separate members, 1 and 2, and
 * the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum VerticalAlignValues
    {
        Top,
        Central,
        Center,
        Bottom
    }

    public interface IVerticalAlign : IStyle
    {
        VerticalAlignValues Align { get; }
    }
}
