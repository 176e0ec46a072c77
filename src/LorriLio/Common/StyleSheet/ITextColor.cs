/*
 * Declares two color interfaces that add no members to IColor.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface ITextColor : IColor
    {
    }

    public interface IBackgroundColor : IColor
    {
    }
}
