/*
 * Defines an RGBA color as four bytes, each 0 to 255, and a style that wraps one.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IColorInfo
    {
        byte Red { get; }
        byte Green { get; }
        byte Blue { get; }
        byte Alpha { get; }
    }

    public interface IColor : IStyle
    {
        IColorInfo Value { get; }
    }
}
