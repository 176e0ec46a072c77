/*
 * Declares posting a local notification from a title, a message and an extra information string.
 */
namespace LorriLio.Common.Device.Providers
{
    public interface ILocalNotificationProvider
    {
        void Notify(string title, string message, string additionalInfo);
    }
}
