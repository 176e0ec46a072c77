/*
 * Defines the border choices None (the default) and Solid, and the style exposing one.
 */
namespace LorriLio.Common.StyleSheet
{
    public enum BorderStyleValues
    {
        None,
        Solid
    }

    public interface IBorderStyle : IStyle
    {
        BorderStyleValues Style { get; }
    }
}
