/*
 * Declares a style that carries a single float radius.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface IBorderRadius : IStyle
    {
        float Radius { get; }
    }
}
