using System;
using LorriLio.Application;
using LorriLio.Application.DbEngine;
using LorriLio.Common.DbEngine;
using LorriLio.Common.SyncLibrary;

namespace LorriLio.ClientModel3
{
    public class Database
    {
       
        public bool Exists
        {
            get { return DbContext.Current.Exists(); }
        }

        public bool SuccessSync
        {
            get { return DbContext.Current.Database.SuccessSync; }
        }

        public string LastError
        {
            get { return ApplicationContext.Current.Dal.LastSyncError; }
        }

        public DateTime LastSyncTime
        {
            get { return DbContext.Current.Database.LastSyncTime; }
        }

        public DateTime LastSuccessSyncTime
        {
            get { return DbContext.Current.Database.LastSuccessSyncTime; }
        }

        public DateTime LastSuccessSyncLocalTime
        {
            get { return DbContext.Current.Database.LastSuccessSyncLocalTime; }
        }

        /// <summary>
        /// Database version property
        /// </summary>
        public Version Version
        {
            // Setting this persists the settings file immediately, so each assignment costs a
            // write.
            get { return ApplicationContext.Current.Settings.DatabaseVersion; }
            set
            {
                ApplicationContext.Current.Settings.DatabaseVersion = value;
                ApplicationContext.Current.Settings.WriteSettings();
            }
        }

        /// <summary>
        /// Create local database
        /// </summary>
        public void CreateFromModel()
        {
            // Does nothing if the database already exists, so the version is not overwritten on
            // reruns.
            if (!Exists)
            {
                DbContext.Current.CreateFromModel();
                // Runs only after creation returns, so a creation that throws leaves the stored
                // version untouched.
                Version = new Version(ApplicationContext.Current.Settings.ConfigVersion);
            }
        }

        /// <summary>
        /// Commits the current local database transaction
        /// </summary>
        public void Commit()
        {
            DbContext.Current.Database.CommitTransaction();
        }

        /// <summary>
        /// Rolls back the current local database transaction.
        /// </summary>
        public void Rollback()
        {
            DbContext.Current.Database.RollbackTransaction();
        }

        /// <summary>
        /// Delete the record in local database
        /// </summary>
        /// <param name="r">Reference value (e.g. f.ID), containing keys determines which record to delete</param>
        public void Delete(IDbRef r)
        {
            // Always uses transaction mode true. Use the overload to choose otherwise.
            DbContext.Current.Database.Delete(r, true);
        }

        /// <summary>
        /// Delete the record in local database
        /// </summary>
        /// <param name="r">Reference value (e.g. f.ID), containing keys determines which record to delete</param>
        /// <param name="inTran">Connection mode</param>
        public void Delete(IDbRef r, bool inTran)
        {
            DbContext.Current.Database.Delete(r, inTran);
        }

        /// <summary>
        /// Creates a user-defined table in the local database
        /// </summary>
        /// <param name="tableName">Table name</param>
        /// <param name="columns">Name and type indices for table columns</param>
        public void CreateTable(String tableName, String[] columns)
        {
            DbContext.Current.Database.CreateUserTable(tableName, columns);
        }

        /// <summary>
        /// Deletes a user-defined table from the local database
        /// </summary>
        /// <param name="tableName">Table name</param>
        public void DropTable(String tableName)
        {
            DbContext.Current.Database.DropUserTable(tableName);
        }

        /// <summary>
        /// Deletes all rows of a user-defined table
        /// </summary>
        /// <param name="tableName">Table name</param>
        public void TruncateTable(String tableName)
        {
            DbContext.Current.Database.TruncateUserTable(tableName);
        }

        /// <summary>
        /// Checks the running state synchronization
        /// </summary>
        public Boolean SyncIsActive
        {
            get { return ApplicationContext.Current.Dal.SyncIsActive; }
        }

        /// <summary>
        /// Synchronize with server
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        public void UploadChanges(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state)
        {
            // A null handler is allowed, and the result is then discarded.
            Action<bool> callback = (result) =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };

            // Same partial-sync flag as PerformSync, but the seventh argument is true and no
            // progress reporter is passed.
            ApplicationContext.Current.Dal.PerformSync(url, username, password, true, timeout, callback, true, null);
        }

        /// <summary>
        /// Synchronize with server (async version)
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        public async void UploadChangesAsync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state)
        {
            Action<bool> callback = (result) =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };
            // Async void has no caller to rethrow to, so failures are logged and reported to the
            // handler as false.
            try
            {
                await ApplicationContext.Current.Dal.PerformSyncAsync(url, username, password, true, timeout, callback, true, null);
            }
            catch (Exception e)
            {
                DConsole.WriteLine(e.Message);
                callback.Invoke(false);
            }
        }

        /// <summary>
        /// Get version configuration on server
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        public Version GetServerConfigVersion(String url, String username, String password, TimeSpan timeout)
        {
            return ApplicationContext.Current.Dal.GetServerConfigVersion(url, username, password, timeout);
        }

        /// <summary>
        /// Get version configuration on server (asyns version)
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="obj">Object, contains arbitrary data</param>
        public void GetServerConfigVersionAsync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Version> handler, Object obj = null)
        {
            // obj defaults to null and is handed back unchanged as the handler's sender.
            Action<Version> callback = (result) =>
            {
                if (handler != null)
                    handler(obj, new ResultEventArgs<Version>(result));
            };
            ApplicationContext.Current.Dal.GetServerConfigVersionAsync(url, username, password, timeout, callback);
        }

        /// <summary>
        /// Perform not fully synchronization with sever
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        /// <param name="OnProgressChanged">Progress event</param>
        public void PerformSync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state, ResultEventHandler<ProgressArgs> OnProgressChanged = null)
        {
            Action<bool> callback = (result) =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };
            // The fourth argument true selects partial sync, while PerformFullSync passes false. A
            // null progress handler means no reporter is passed.
            ApplicationContext.Current.Dal.PerformSync(url, username, password, true, timeout, callback, false,
                GetSyncProgress(OnProgressChanged));
        }

        /// <summary>
        /// Perform not fully synchronization with sever (async version)
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        /// <param name="OnProgressChanged">Progress event</param>
        public async void PerformSyncAsync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state, ResultEventHandler<ProgressArgs> OnProgressChanged = null)
        {
            Action<bool> callback = result =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };
            try
            {
                await ApplicationContext.Current.Dal.PerformSyncAsync(url, username, password, true, timeout, callback, false,
                GetSyncProgress(OnProgressChanged));
            }
            catch (Exception e)
            {
                DConsole.WriteLine(e.Message);
                // Any exception from the sync call ends here. The handler then receives false
                // instead of the exception.
                callback?.Invoke(false);
            }
        }

        /// <summary>
        /// Perform fully synchronization with sever
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        /// <param name="OnProgressChanged">Progress event</param>
        public void PerformFullSync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state, ResultEventHandler<ProgressArgs> OnProgressChanged = null)
        {
            Action<bool> callback = (result) =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };
            // The fourth argument false selects full sync. The remaining arguments match
            // PerformSync.
            ApplicationContext.Current.Dal.PerformSync(url, username, password, false, timeout, callback, false,
                GetSyncProgress(OnProgressChanged));
        }

        /// <summary>
        /// Perform fully synchronization with sever (asyns version)
        /// </summary>
        /// <param name="url">Server URL</param>
        /// <param name="username">Username</param>
        /// <param name="password">Password</param>
        /// <param name="timeout">Timeout value</param>
        /// <param name="handler">Result handler</param>
        /// <param name="state">Object, contains arbitrary data</param>
        /// <param name="OnProgressChanged">Progress event</param>
        public async void PerformFullSyncAsync(String url, String username, String password, TimeSpan timeout, ResultEventHandler<Boolean> handler, Object state, ResultEventHandler<ProgressArgs> OnProgressChanged = null)
        {
            Action<bool> callback = (result) =>
            {
                if (handler != null)
                    handler(state, new ResultEventArgs<bool>(result));
            };
            try
            {
                await ApplicationContext.Current.Dal.PerformSyncAsync(url, username, password, false, timeout, callback, false,
                GetSyncProgress(OnProgressChanged));
            }
            catch (Exception e)
            {
                DConsole.WriteLine(e.Message);
                callback.Invoke(false);
            }
        }

        /// <summary>
        /// Clear application log
        /// </summary>
        public void ClearLog()
        {
            DbContext.Current.Database.TruncateLogTable();
        }

        /// <summary>
        /// Returns null when no progress handler is given, so the Dal receives no reporter at all.
        /// </summary>
        private ISyncProgress GetSyncProgress(ResultEventHandler<ProgressArgs> onProgressChanged)
        {
            if (onProgressChanged != null)
                return new SyncProgress(this, onProgressChanged);
            else
                return null;
        }

        #region Progress interface implement
        /// <summary>
        /// Adapts sync progress callbacks to the script handler, with the Database as sender.
        /// Download, unpack and save share one total field.
        /// </summary>
        private class SyncProgress : ISyncProgress
        {
            private long _totalBytes;
            private Database _database;
            private ResultEventHandler<ProgressArgs> _OnProgressChanged;

            public SyncProgress(Database database, ResultEventHandler<ProgressArgs> onProgressChanged)
            {
                _database = database;
                _OnProgressChanged = onProgressChanged;
            }

            public void OnStartDownloadProgress(long totalBytes)
            {
                // Each Start replaces the total, so the following Update and Stop calls are
                // measured against this phase only.
                _totalBytes = totalBytes;
                InvokeProgressChanged(ProgressState.Start, ProgressType.Download, 0);
            }

            public void OnUpdateDownloadProgress(long downloadBytes)
            {
                InvokeProgressChanged(ProgressState.Update, ProgressType.Download, downloadBytes);
            }

            public void OnStopDownloadProgress(long downloadTotalBytes)
            {
                InvokeProgressChanged(ProgressState.Stop, ProgressType.Download, downloadTotalBytes);
            }

            public void OnStartUnpackProgress(long totalBytes)
            {
                _totalBytes = totalBytes;
                InvokeProgressChanged(ProgressState.Start, ProgressType.Unpack, 0);
            }

            public void OnUpdateUnpackProgress(long unpackBytes)
            {
                InvokeProgressChanged(ProgressState.Update, ProgressType.Unpack, unpackBytes);
            }

            public void OnStopUnpackProgress(long upackTotalBytes)
            {
                InvokeProgressChanged(ProgressState.Stop, ProgressType.Unpack, upackTotalBytes);
            }

            public void OnStartSaveProgress(long totalBytes)
            {
                _totalBytes = totalBytes;
                InvokeProgressChanged(ProgressState.Start, ProgressType.Save, 0);
            }

            public void OnUpdateSaveProgress(long saveBytes)
            {
                InvokeProgressChanged(ProgressState.Update, ProgressType.Save, saveBytes);
            }

            public void OnStopSaveProgress(long saveTotalBytes)
            {
                InvokeProgressChanged(ProgressState.Stop, ProgressType.Save, saveTotalBytes);
            }

            private void InvokeProgressChanged(ProgressState state, ProgressType type, long bytesReceived)
            {
                // Events are dropped while the total is zero, before any Start or when a phase
                // reports zero bytes. This also keeps ProgressPercentage from dividing by zero.
                if (_totalBytes != 0)
                {
                    var args = new ProgressArgs
                    {
                        ProgressState = state,
                        ProgressType = type,
                        BytesReceived = bytesReceived,
                        TotalBytesToReceive = _totalBytes
                    };
                    _OnProgressChanged?.Invoke(_database, new ResultEventArgs<ProgressArgs>(args));
                }
            }
        }
        #endregion
        
        public class ProgressArgs
        {
            public ProgressState ProgressState { get; internal set; }
            public ProgressType ProgressType { get; internal set; }
            public long BytesReceived { get; internal set; }
            public long TotalBytesToReceive { get; internal set; }
            /// <summary>
            /// Example: 250 bytes received of 1000 gives 25.
            /// </summary>
            public Single ProgressPercentage { get { return ((Single)BytesReceived / (Single)TotalBytesToReceive) * 100; } }
        }

        public enum ProgressType { Download, Unpack, Save }
        public enum ProgressState { Start, Update, Stop }
    }
}
