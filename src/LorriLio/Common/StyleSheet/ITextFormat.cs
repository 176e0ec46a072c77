/*
 * Defines plain text or HTML formatting, plain by default, and the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum TextFormatValues
    {
        Text,
        Html
    }

    public interface ITextFormat : IStyle
    {
        TextFormatValues Format { get; }
    }
}
