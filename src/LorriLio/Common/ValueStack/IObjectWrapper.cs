namespace LorriLio.Common.ValueStack
{
    /// <summary>
    /// An object that stands for another; the value stack keeps the inner one.
    /// </summary>
    public interface IObjectWrapper
    {
        object GetWrappedObject();
    }
}
