/*
 * Defines Nowrap, which is 0 and so the default, and Normal white-space handling, and the style
 * exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum WhiteSpaceKind
    {
        Nowrap,
        Normal
    }

    public interface IWhiteSpace : IStyle
    {
        WhiteSpaceKind Kind { get; }
    }
}
