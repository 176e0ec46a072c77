/*
 * Describes outer and content width and height as read-only floats.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface IBound
    {
        float Width { get; }

        float Height { get; }

        float ContentWidth { get; }

        float ContentHeight { get; }
    }
}
