namespace LorriLio.Common.Device.Providers
{
    /// <summary>
    /// A node of a parsed JSON tree.
    /// </summary>
    public interface IJsonObject
    {
    }
}
