/*
 * Declares a style that carries a single float border width.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IBorderWidth : IStyle
    {
        float Value { get; }
    }
}
