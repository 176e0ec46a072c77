namespace LorriLio.Common.Device.Providers
{
    /// <summary>
    /// A JSON array node. It is also an IJsonObject, so it can be nested wherever any node is
    /// expected.
    /// </summary>
    public interface IJsonArray : IJsonObject
    {
        /// <summary>
        /// Gets an element by its index.
        /// </summary>
        /// <param name="index">An index</param>
        IJsonObject this[int index] { get; }

        /// <summary>
        /// Gets a count of elements in the array.
        /// </summary>
        int Count { get; }
    }
}
