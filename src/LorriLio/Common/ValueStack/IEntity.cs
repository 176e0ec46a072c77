namespace LorriLio.Common.ValueStack
{
    /// <summary>
    /// A database object read by name, as a reference resolves to.
    /// </summary>
    public interface IEntity : IIndexedProperty
    {
    }
}
