namespace LorriLio.Common.StyleSheet
{
    /// <summary>
    /// An object that style sheets apply to.
    /// </summary>
    public interface IStyledObject
    {
    }
}
