/*
 * Defines black or white status bar text, black by default, and the style exposing it.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum StatusBarTextColorValues
    {
        Black,
        White
    }

    public interface IStatusBarTextColor : IStyle
    {
        StatusBarTextColorValues Style { get; }
    }
}
