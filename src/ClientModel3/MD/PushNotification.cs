/*
 * Static wrappers over the push notification provider of the current application context, which is
 * cast to IApplicationContext3 on every call. Initialization can run synchronously and return its
 * result, or run in the background; messages can then be pushed to a list of recipient ids.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LorriLio.Application;
using LorriLio.Common.Application;

namespace ClientModel3.MD
{
    public class PushNotification
    {
        /// <summary>
        /// Runs InitializePushService on a thread-pool task; the returned bool is discarded, and as
        /// an async void method it cannot be awaited by the caller.
        /// </summary>
        public static async void InitializePushServiceAsync(string serverUrl, string userId, string password)
        {
            await Task.Run(() =>
            {
                return InitializePushService(serverUrl, userId, password);
            });
        }

        public static bool InitializePushService(string serverUrl, string userId, string password)
        {
            return (ApplicationContext.Current as IApplicationContext3).PushNotificationProvider.InitializePushService(serverUrl, userId, password);
        }

        public static bool PushMessage(string message, IEnumerable<string> recipientsIds, string additionalInfo = null)
        {
            // The provider takes additionalInfo before recipientsIds, the reverse of this method's
            // parameter order.
            return (ApplicationContext.Current as IApplicationContext3).PushNotificationProvider.PushMessage(message, additionalInfo, recipientsIds);
        }

        public static void Unregister(string serverUrl, string userId, string password)
        {
            (ApplicationContext.Current as IApplicationContext3).PushNotificationProvider.Unregister(serverUrl, userId, password);
        }

        public static bool IsInitialized => (ApplicationContext.Current as IApplicationContext3).PushNotificationProvider.IsInitialized;
    }
}
