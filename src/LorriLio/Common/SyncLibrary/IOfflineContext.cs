/*
 * Declares a disposable offline context that loads asynchronously and reports through
 * LoadCompleted, and that can clear its cache and expose its cache controller.
 */
using System;

namespace LorriLio.Common.SyncLibrary
{
    public interface IOfflineContext : IDisposable
    {        
        void LoadAsync();
        
        event Action<Exception> LoadCompleted;
        void ClearCache();
        ICacheController CacheController { get; }
    }
}
