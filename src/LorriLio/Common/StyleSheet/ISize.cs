/*
 * Declares a size style that resolves against a parent size and a display metric.
 */
namespace LorriLio.Common.StyleSheet
{
    public interface ISize : IStyle
    {
        float DisplayMetric { get; }
        float CalcSize(float parentSize, float displayMetric);
    }
}
