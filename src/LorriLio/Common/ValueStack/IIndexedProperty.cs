namespace LorriLio.Common.ValueStack
{
    /// <summary>
    /// An object whose values are read by name.
    /// </summary>
    public interface IIndexedProperty
    {
        object GetValue(string propertyName);

        bool HasProperty(string propertyName);
    }
}
