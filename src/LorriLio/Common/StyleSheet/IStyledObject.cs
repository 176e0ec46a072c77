namespace LorriLio.Common.StyleSheet
{
    /// <summary>
    /// An object that style sheets apply to: selectors match its type name, CssClass (classes
    /// separated by spaces) and id.
    /// </summary>
    public interface IStyledObject
    {
        string CssClass { get; }

        /// <summary>
        /// Applies the object's styles. styleBound is the size its styles give it, maxBound the room
        /// it has; the result is its size.
        /// </summary>
        IBound ApplyStyles(IStyleSheet stylesheet, IBound styleBound, IBound maxBound);
    }
}
