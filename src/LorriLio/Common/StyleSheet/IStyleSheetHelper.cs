namespace LorriLio.Common.StyleSheet
{
    /// <summary>
    /// Reads the values of an object's styles.
    /// </summary>
    public interface IStyleSheetHelper
    {
        ITextColor Color(object obj);

        IBackgroundColor BackgroundColor(object obj);

        /// <summary>
        /// The width in pixels; a relative width is taken of parentWidth.
        /// </summary>
        float Width(object obj, float parentWidth);

        float Height(object obj, float parentHeight);

        bool SizeToContentWidth(object obj);

        bool SizeToContentHeight(object obj);

        /// <summary>
        /// False where the object has no style of type T.
        /// </summary>
        bool TryGet<T>(out T style) where T : class, IStyle;
    }
}
