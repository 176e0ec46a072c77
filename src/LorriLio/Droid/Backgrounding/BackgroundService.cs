namespace LorriLio.Droid.Backgrounding
{
    /// <summary>
    /// The app's background service, one a process like an Android service: the activity sets its
    /// Context and whether it is bound. It keeps the push state under the names the push provider
    /// calls.
    /// </summary>
    internal class BackgroundService : PushNotifications
    {
        public static BackgroundService Instance { get; } = new BackgroundService();

        public bool IsPushInitialized => IsInitialized;

        public void UninitializePushService(string serverUrl, string userId, string password)
        {
            Unregister(serverUrl, userId, password);
        }
    }
}
