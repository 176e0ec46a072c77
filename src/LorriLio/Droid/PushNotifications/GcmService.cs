using System;
using Android.App;
using Android.Content;
using Gcm.Client;

namespace LorriLio.Droid.PushNotifications
{
    /// <summary>
    /// The GCM intent service that GcmBroadcastReceiver routes to: it hands the registration token
    /// and incoming messages (the "message" and "additionalInfo" data) to whoever listens.
    /// </summary>
    [Service]
    public class GcmService : GcmServiceBase
    {
        public static event Action<string, string> OnMessageRecieved;

        public static event EventHandler<string> OnServiceRegistered;

        public GcmService()
            : base(GcmBroadcastReceiver.SenderIds)
        {
        }

        protected override void OnRegistered(Context context, string registrationId)
        {
            OnServiceRegistered?.Invoke(this, registrationId);
        }

        protected override void OnUnRegistered(Context context, string registrationId)
        {
        }

        protected override void OnMessage(Context context, Intent intent)
        {
            OnMessageRecieved?.Invoke(intent.GetStringExtra("message"), intent.GetStringExtra("additionalInfo"));
        }

        protected override void OnError(Context context, string errorId)
        {
            Android.Util.Log.Error("GcmService", errorId);
        }
    }
}
