/*
 * Defines Normal, Bold and Italic as plain values, not flags, so Bold and Italic cannot be
 * combined.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum FontStyleValues
    {
        Normal,
        Bold,
        Italic
    }

    public interface IFontStyle : IStyle
    {
        FontStyleValues Style { get; }
    }
}
