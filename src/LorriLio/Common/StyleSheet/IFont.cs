/*
 * Declares a font style with a family name and a size computed from the parent size.
 */
namespace LorriLio.Common.StyleSheet
{

    public interface IFont : IStyle
    {
        string Family { get; }
        float CalcSize(float parentSize);
    }
}
