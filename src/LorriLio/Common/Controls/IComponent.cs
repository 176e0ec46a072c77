namespace LorriLio.Common.Controls
{
    /// <summary>
    /// A markup element that only groups other objects; it has no native control.
    /// </summary>
    public interface IComponent
    {
        #region Public Methods and Operators

        void Insert(int index, object obj);

        #endregion
    }
}
