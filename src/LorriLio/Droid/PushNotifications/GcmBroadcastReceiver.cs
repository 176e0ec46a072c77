/*
 * Declares the Android broadcast receiver through which Gcm.Client hands GCM messages,
 * registration callbacks and library retries to GcmService.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;

using Gcm.Client;
using Debug = System.Diagnostics.Debug;

namespace LorriLio.Droid.PushNotifications
{
    /// <summary>
    /// Only senders holding the GCM intents permission can deliver these three intents.
    /// </summary>
    [BroadcastReceiver(Permission = Constants.PERMISSION_GCM_INTENTS)]
    [IntentFilter(new[] { Constants.INTENT_FROM_GCM_MESSAGE },
        Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { Constants.INTENT_FROM_GCM_REGISTRATION_CALLBACK },
        Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { Constants.INTENT_FROM_GCM_LIBRARY_RETRY },
        Categories = new[] { "@PACKAGE_NAME@" })]

    public class GcmBroadcastReceiver : GcmBroadcastReceiverBase<GcmService>
    {
        // Public static array of GCM sender IDs.
        public static string[] SenderIds = { "YOUR_GCM_SENDER_ID" };
    }
}
