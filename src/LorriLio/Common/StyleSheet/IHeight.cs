/*
 * Declares a height size style that can also ask to fit its content.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IHeight : ISize, IStyle
    {
        bool SizeToContent { get; }
    }
}
