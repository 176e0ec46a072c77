/*
 * Exposes the background service's push-notification functions through the common provider
 * interface. Each call goes straight to BaseScreen.BackgroundService, so the provider holds no
 * push state of its own; the device id fixed at construction is supplied only on initialization.
 */
using System.Collections.Generic;
using Android.Content;
using LorriLio.Common.Device.Providers;
using LorriLio.Common.Log;
using LorriLio.Droid.Application;
using Debug = System.Diagnostics.Debug;

namespace LorriLio.Droid.Providers
{
    internal class PushNotificationProvider : IPushNotificationProvider
    {
        private readonly BaseScreen _baseScreen;
        private readonly AndroidApplicationContext _appContext;
        private readonly string _deviceId;

        /// <summary>
        /// Read from the service on every access rather than cached here.
        /// </summary>
        public bool IsInitialized => _baseScreen.BackgroundService.IsPushInitialized;

        public PushNotificationProvider(BaseScreen baseScreen, AndroidApplicationContext appContext, string deviceId)
        {
            _baseScreen = baseScreen;
            _appContext = appContext;
            _deviceId = deviceId;
        }

        public bool InitializePushService(string serverUrl, string userId, string password)
        {
            // Returns the service's success flag unchanged.
            return _baseScreen.BackgroundService.InitializePushService(_appContext, serverUrl, userId, password, _deviceId);
        }

        public void Unregister(string serverUrl, string userId, string password)
        {
            _baseScreen.BackgroundService.UninitializePushService(serverUrl, userId, password);
        }

        public bool PushMessage(string message, string additionalInfo, IEnumerable<string> recipientsIds)
        {
            return _baseScreen.BackgroundService.PushMessage(message, additionalInfo, recipientsIds);
        }
    }
}
