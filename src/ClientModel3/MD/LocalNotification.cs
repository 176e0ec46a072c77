/*
 * Shows a local notification through the current context's provider; when the context is not an
 * IApplicationContext3, nothing happens.
 */
using LorriLio.Application;
using LorriLio.Common.Application;

namespace ClientModel3.MD
{
    public class LocalNotification
    {
        public static void Notify(string title, string message, string additionalInfo = null)
        {
            (ApplicationContext.Current as IApplicationContext3)?.LocalNotificationProvider.Notify(title, message, additionalInfo);
        }
    }
}
