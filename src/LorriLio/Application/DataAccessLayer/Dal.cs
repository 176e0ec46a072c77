using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using LorriLio.Common.DataAccessLayer;
using LorriLio.Common.SyncLibrary;

namespace LorriLio.Application.DataAccessLayer
{
    /// <summary>
    /// The solution's data access layer: sync with the server through the cache controller, and
    /// the solution's translations.
    /// </summary>
    public class Dal : IDal, ITranslator
    {
        private readonly ICacheController controller;
        private readonly IDictionary<string, string> translation;
        private readonly IDictionary<string, string> english;

        public Dal(ICacheController controller, IDictionary<string, string> translation, IDictionary<string, string> english, string resourceVersion)
        {
            this.controller = controller;
            this.translation = translation;
            this.english = english;
            this.ResourceVersion = resourceVersion;
        }

        /// <summary>
        /// Why the last sync failed; null after one that succeeded.
        /// </summary>
        public string LastSyncError { get; private set; }

        public bool SyncIsActive { get; private set; }

        public string ResourceVersion { get; }

        /// <summary>
        /// The callback gets false when the sync failed (LastSyncError tells why).
        /// </summary>
        public void PerformSync(string url, string username, string password, bool changedOnly, TimeSpan timeout, Action<bool> callback, bool onlyUpload, ISyncProgress syncProgress)
        {
            bool result;
            this.SyncIsActive = true;
            try
            {
                result = this.controller.PerformSync(url, username, password, changedOnly, timeout, onlyUpload, syncProgress);
                this.LastSyncError = null;
            }
            catch (Exception e)
            {
                this.LastSyncError = e.Message;
                result = false;
            }
            finally
            {
                this.SyncIsActive = false;
            }
            callback?.Invoke(result);
        }

        public Task PerformSyncAsync(string url, string username, string password, bool changedOnly, TimeSpan timeout, Action<bool> callback, bool onlyUpload, ISyncProgress syncProgress)
        {
            return Task.Run(() => this.PerformSync(url, username, password, changedOnly, timeout, callback, onlyUpload, syncProgress));
        }

        public Version GetServerConfigVersion(string url, string username, string password, TimeSpan timeout)
        {
            return this.controller.GetServerConfigVersion(url, username, password, timeout);
        }

        /// <summary>
        /// The callback gets null when the server could not be asked (LastSyncError tells why).
        /// </summary>
        public void GetServerConfigVersionAsync(string url, string username, string password, TimeSpan timeout, Action<Version> callback)
        {
            Task.Run(() =>
            {
                Version version = null;
                try
                {
                    version = this.GetServerConfigVersion(url, username, password, timeout);
                }
                catch (Exception e)
                {
                    this.LastSyncError = e.Message;
                }
                callback(version);
            });
        }

        public string TranslateString(string text)
        {
            return this.TranslateByKey(text);
        }

        /// <summary>
        /// The key's text in the device's language, else in English, else the key itself.
        /// </summary>
        public string TranslateByKey(string key)
        {
            string value;
            return this.translation.TryGetValue(key, out value) || this.english.TryGetValue(key, out value) ? value : key;
        }
    }
}
