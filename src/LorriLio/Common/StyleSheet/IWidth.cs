/*
 * Declares a width size style that can also ask to fit its content.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IWidth : ISize, IStyle
    {
        bool SizeToContent { get; }
    }
}
