/*
 * Declares a style that carries a font family name.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface IFontFamily : IStyle
    {
        string Family { get; }
    }
}
