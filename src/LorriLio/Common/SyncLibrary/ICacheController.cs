/*
 * Declares cache synchronization. An asynchronous refresh signals completion through an event
 * carrying an exception and a long. Direct calls read the server configuration version and run a
 * sync with credentials, a timeout, an upload-only switch and progress reporting.
 */
using System;

namespace LorriLio.Common.SyncLibrary
{
    public interface ICacheController
    {
        ICacheControllerBehavior ControllerBehavior { get; }

        void RefreshAsync();

        event Action<Exception, long> RefreshCompleted;

        #region Publish methods

        Version GetServerConfigVersion(string url, string username, string password, TimeSpan timeout);

        bool PerformSync(string url, string username, string password, bool changedOnly, TimeSpan timeout, bool onlyUpload, ISyncProgress syncProgress);

        #endregion
    }
}
