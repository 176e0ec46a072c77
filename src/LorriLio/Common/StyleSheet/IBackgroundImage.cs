/*
 * Declares a style that carries an image path.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IBackgroundImage : IStyle
    {
        string Path { get; }
    }
}
