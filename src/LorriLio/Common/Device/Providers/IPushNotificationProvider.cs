/*
 * Declares a push service that is set up with a server URL and credentials, reports whether that
 * setup happened, and sends a message to recipient ids. Unregister takes the same three arguments
 * as the setup call.
 */
using System.Collections.Generic;


namespace LorriLio.Common.Device.Providers
{
    public interface IPushNotificationProvider
    {
        bool InitializePushService(string serverUrl, string userId, string password);

        bool PushMessage(string message, string additionalInfo, IEnumerable<string> recipientsIds);

        bool IsInitialized { get; }

        void Unregister(string serverUrl, string userId, string password);
    }
}
