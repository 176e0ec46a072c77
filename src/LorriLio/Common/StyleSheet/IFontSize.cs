/*
 * Declares a font size style that is resolved against a parent size.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IFontSize : IStyle
    {
        float CalcSize(float parentSize);
    }
}
