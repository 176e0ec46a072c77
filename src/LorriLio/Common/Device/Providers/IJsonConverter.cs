/*
 * Declares parsing JSON text into an IJsonObject, which may be an IJsonArray or an IJsonValue.
 */
namespace LorriLio.Common.Device.Providers
{
    public interface IJsonConverter
    {
        IJsonObject Parse(string json);
    }
}
