using System;
using System.Data;

namespace LorriLio.Common.DbEngine
{
    /// <summary>
    /// The local database: entities, user tables, raw SQL and the sync times.
    /// </summary>
    public interface IDatabase
    {
        bool SuccessSync { get; }
        DateTime LastSyncTime { get; }
        DateTime LastSuccessSyncTime { get; }
        DateTime LastSuccessSyncLocalTime { get; }

        void CommitTransaction();
        void RollbackTransaction();
        /// <summary>
        /// With inTran set, the change waits for CommitTransaction.
        /// </summary>
        void Save(ISqliteEntity entity, bool inTran);
        void Delete(IDbRef obj, bool inTran);

        void CreateUserTable(string tableName, string[] columns);
        void DropUserTable(string tableName);
        void TruncateUserTable(string tableName);
        void TruncateLogTable();
        void TruncateAllTables();
        void ResetCachedValues();

        /// <summary>
        /// The arguments bind by position to the @names in the query.
        /// </summary>
        int ExecuteNonQuery(string query, params object[] args);
        IDataReader Select(string query, params object[] args);
    }
}
