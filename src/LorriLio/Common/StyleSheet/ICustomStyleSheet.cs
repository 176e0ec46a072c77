/*
 * Declares a settable raw style sheet string on an object.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface ICustomStyleSheet
    {
        string StyleSheet { get; set; }
    }
}
