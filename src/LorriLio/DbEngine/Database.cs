using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using CustomSync.Objects;
using LorriLio.Application.Entites;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Entites;
using LorriLio.Common.ValueStack;
using Mono.Data.Sqlite;

namespace LorriLio.DbEngine
{
    /// <summary>
    /// The engine's SQLite database on one connection, opened on first use. Besides the solution's
    /// tables it keeps __Log, the log of local changes (a row for each save or delete of an entity,
    /// which the next sync uploads), and __Sync, the outcome of the last sync and the server's
    /// timestamp its download reached.
    /// </summary>
    public class Database : IDatabase
    {
        private const string EngineTables =
            "CREATE TABLE __Log (Id INTEGER PRIMARY KEY AUTOINCREMENT, TableName TEXT NOT NULL, EntityId TEXT NOT NULL, IsDeleted BIT NOT NULL);" +
            "CREATE TABLE __Sync (Id INTEGER PRIMARY KEY, SuccessSync BIT, LastSyncTime DATETIME, LastSuccessSyncTime DATETIME, LastSuccessSyncLocalTime DATETIME, Anchor INTEGER);";

        private static readonly object configure = new object();
        private static bool configured;
        private static string lastDbPath;

        private readonly object sync = new object();
        private readonly IDatabaseHelper helper;
        private readonly string dbPath;
        private readonly Dictionary<DbCacheKey, IEntity> cache = new Dictionary<DbCacheKey, IEntity>(new DbCacheKeyComparer());
        private DbConnection connection;
        private DbTransaction transaction;

        public Database(IDatabaseHelper helper, string dbPath)
        {
            this.helper = helper;
            this.dbPath = dbPath;
            lastDbPath = dbPath;
        }

        /// <summary>
        /// The file of the database opened last.
        /// </summary>
        public static string GetDbPath()
        {
            return lastDbPath;
        }

        public bool SuccessSync => this.SyncValue("SuccessSync") as bool? ?? false;

        public DateTime LastSyncTime => this.SyncValue("LastSyncTime") as DateTime? ?? DateTime.MinValue;

        /// <summary>
        /// The server's time of the last successful sync.
        /// </summary>
        public DateTime LastSuccessSyncTime => this.SyncValue("LastSuccessSyncTime") as DateTime? ?? DateTime.MinValue;

        public DateTime LastSuccessSyncLocalTime => this.SyncValue("LastSuccessSyncLocalTime") as DateTime? ?? DateTime.MinValue;

        /// <summary>
        /// The server's timestamp that the last download reached; 0 before the first.
        /// </summary>
        public long SyncAnchor => this.SyncValue("Anchor") as long? ?? 0;

        /// <summary>
        /// The entities the log holds, each once and as it is now (one whose row is gone as
        /// deleted), with their fields as the metadata types them and references as Guids;
        /// uploadedLogId is the last log row they cover.
        /// </summary>
        public List<SyncEntity> GetLocalChanges(out long uploadedLogId)
        {
            lock (this.sync)
            {
                var types = EntityFactory.Types.ToDictionary(t => t.TableName);
                var logged = new Dictionary<string, DbRef>();
                uploadedLogId = 0;
                using (var log = this.Select("SELECT Id, TableName, EntityId FROM __Log ORDER BY Id"))
                {
                    while (log.Read())
                    {
                        uploadedLogId = log.GetInt64(0);
                        var r = new DbRef(log.GetString(1), Guid.Parse(log.GetString(2)));
                        logged[r.ToString()] = r;
                    }
                }
                return logged.Values.Select(r => this.ToSyncEntity(types[r.TableName], r)).ToList();
            }
        }

        /// <summary>
        /// Ends a sync that the server answered, in one transaction: what it sent is applied when
        /// it was downloaded (for a full sync the entity tables are emptied first; deleted and
        /// changed rows go through DbServerEntity, then the delete filters), the uploaded log rows
        /// are dropped, and the sync is recorded with the server's time (its timestamp, in ticks).
        /// saved gets the count of rows written so far.
        /// </summary>
        public void CompleteSync(Changeset server, bool downloaded, bool full, long uploadedLogId, Action<int> saved)
        {
            lock (this.sync)
            {
                this.Begin(true);
                try
                {
                    if (downloaded)
                        this.Apply(server, full, saved);
                    this.ExecuteNonQuery("DELETE FROM __Log WHERE Id <= @id", uploadedLogId);
                    this.ExecuteNonQuery("INSERT OR REPLACE INTO __Sync (Id, SuccessSync, LastSyncTime, LastSuccessSyncTime, LastSuccessSyncLocalTime, Anchor) VALUES (1, 1, @now, @server, @now, @anchor)",
                        DateTime.Now, new DateTime(server.TimestampTo), downloaded ? server.TimestampTo : this.SyncAnchor);
                    this.CommitTransaction();
                }
                catch
                {
                    this.RollbackTransaction();
                    throw;
                }
            }
        }

        public void FailSync()
        {
            this.ExecuteNonQuery("INSERT OR IGNORE INTO __Sync (Id) VALUES (1); UPDATE __Sync SET SuccessSync = 0, LastSyncTime = @now", DateTime.Now);
        }

        public void CommitTransaction()
        {
            lock (this.sync)
            {
                if (this.transaction != null)
                {
                    this.transaction.Commit();
                    this.transaction.Dispose();
                    this.transaction = null;
                }
            }
        }

        public void RollbackTransaction()
        {
            lock (this.sync)
            {
                if (this.transaction != null)
                {
                    this.transaction.Rollback();
                    this.transaction.Dispose();
                    this.transaction = null;
                }
                this.cache.Clear();
            }
        }

        /// <summary>
        /// Writes the entity's row (its fields of the metadata that it has; Id as the row's
        /// reference), or deletes it for a tombstone. A local entity's change goes to the log; a
        /// server entity's does not.
        /// </summary>
        public void Save(ISqliteEntity entity, bool inTran)
        {
            var e = (IEntity3)entity;
            var type = e.EntityType;
            var id = new DbRef(type.TableName, entity.EntityId);
            lock (this.sync)
            {
                this.Begin(inTran);
                if (entity.IsTombstone)
                    this.ExecuteNonQuery(string.Format("DELETE FROM [{0}] WHERE Id = @id", type.TableName), id);
                else
                {
                    var fields = type.Fields.Where(f => e.HasProperty(f.Name)).ToList();
                    this.ExecuteNonQuery(string.Format("INSERT OR REPLACE INTO [{0}] ({1}) VALUES ({2})", type.TableName,
                        string.Join(", ", fields.Select(f => "[" + f.Name + "]")), string.Join(", ", fields.Select((f, i) => "@p" + i))),
                        fields.Select(f => f.Name == "Id" ? id : ToDb(f, e.GetValue(f.Name))).ToArray());
                }
                if (!(entity is DbServerEntity))
                    this.Log(id, entity.IsTombstone);
            }
        }

        public void Delete(IDbRef obj, bool inTran)
        {
            lock (this.sync)
            {
                this.Begin(inTran);
                this.ExecuteNonQuery(string.Format("DELETE FROM [{0}] WHERE Id = @id", obj.TableName), obj);
                this.Log(obj, true);
            }
        }

        /// <summary>
        /// Each column is given as its SQL definition ("Name TEXT").
        /// </summary>
        public void CreateUserTable(string tableName, string[] columns)
        {
            this.ExecuteNonQuery(string.Format("CREATE TABLE [{0}] ({1})", tableName, string.Join(", ", columns)));
        }

        public void DropUserTable(string tableName)
        {
            this.ExecuteNonQuery(string.Format("DROP TABLE [{0}]", tableName));
        }

        public void TruncateUserTable(string tableName)
        {
            this.ExecuteNonQuery(string.Format("DELETE FROM [{0}]", tableName));
        }

        public void TruncateLogTable()
        {
            this.ExecuteNonQuery("DELETE FROM __Log");
        }

        /// <summary>
        /// Empties the tables of the solution's entities, the log and the sync state, so the next
        /// sync starts anew.
        /// </summary>
        public void TruncateAllTables()
        {
            lock (this.sync)
            {
                foreach (var type in EntityFactory.Types)
                    this.ExecuteNonQuery(string.Format("DELETE FROM [{0}]", type.TableName));
                this.ExecuteNonQuery("DELETE FROM __Log; DELETE FROM __Sync");
            }
        }

        /// <summary>
        /// Forgets the rows that references have read.
        /// </summary>
        public void ResetCachedValues()
        {
            lock (this.sync)
                this.cache.Clear();
        }

        public int ExecuteNonQuery(string query, params object[] args)
        {
            lock (this.sync)
            {
                this.cache.Clear();
                using (var command = this.Command(query, args))
                    return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The rows, read whole, as a recordset.
        /// </summary>
        public IDataReader Select(string query, params object[] args)
        {
            lock (this.sync)
            {
                using (var command = this.Command(query, args))
                using (var reader = command.ExecuteReader())
                    return new Recordset(reader);
            }
        }

        internal void Create()
        {
            lock (this.sync)
            {
                this.Close();
                this.helper.CreateFile(this.dbPath);
                this.ExecuteNonQuery(EngineTables);
            }
        }

        internal void Close()
        {
            lock (this.sync)
            {
                this.transaction?.Dispose();
                this.transaction = null;
                this.connection?.Dispose();
                this.connection = null;
                this.cache.Clear();
            }
        }

        internal byte[] ReadFile()
        {
            lock (this.sync)
            {
                using (var file = new FileStream(this.dbPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var copy = new MemoryStream())
                {
                    file.CopyTo(copy);
                    return copy.ToArray();
                }
            }
        }

        internal IEntity Load(IDbRef r)
        {
            lock (this.sync)
            {
                var key = new DbCacheKey(r.TableName, r.Id);
                IEntity row;
                if (!this.cache.TryGetValue(key, out row))
                {
                    var rs = (Recordset)this.Select(string.Format("SELECT * FROM [{0}] WHERE Id = @id", r.TableName), r);
                    if (!rs.Read())
                        return null;
                    row = rs.Row();
                    this.cache[key] = row;
                }
                return row;
            }
        }

        internal bool IsCached(IDbRef r)
        {
            lock (this.sync)
                return this.cache.ContainsKey(new DbCacheKey(r.TableName, r.Id));
        }

        private DbConnection Connection
        {
            get
            {
                if (this.connection == null)
                {
                    var connection = this.helper.CreateConnection(string.Format("Data Source={0};FailIfMissing=True", this.dbPath));
                    lock (configure)
                    {
                        // Once, before the process's first connection: SQLite's threading mode, and
                        // the engine's SQL functions, which connections take when they open.
                        if (!configured)
                        {
                            SQLite3.SetConfig(SQLiteConfig.Serialized);
                            DbFunctions.Init((SqliteConnection)connection);
                            configured = true;
                        }
                    }
                    connection.Open();
                    this.connection = connection;
                }
                return this.connection;
            }
        }

        private void Begin(bool inTran)
        {
            if (inTran && this.transaction == null)
                this.transaction = this.Connection.BeginTransaction();
        }

        /// <summary>
        /// The arguments bind by position to the distinct @names of the query, in the order they
        /// first appear; a reference binds as its text.
        /// </summary>
        private DbCommand Command(string query, object[] args)
        {
            var command = this.helper.CreateCommand(query, this.Connection, this.transaction);
            var names = Regex.Matches(query, @"@\w+").Cast<Match>().Select(m => m.Value).Distinct().ToList();
            for (var i = 0; i < names.Count && i < args.Length; i++)
                this.helper.AddCommandParameterWithValue(command, names[i], args[i] is IDbRef ? args[i].ToString() : args[i] ?? DBNull.Value);
            return command;
        }

        private void Log(IDbRef r, bool deleted)
        {
            this.ExecuteNonQuery("INSERT INTO __Log (TableName, EntityId, IsDeleted) VALUES (@table, @id, @deleted)", r.TableName, r.Id.ToString(), deleted);
        }

        private void Apply(Changeset server, bool full, Action<int> saved)
        {
            var types = EntityFactory.Types.ToDictionary(t => t.TableName);
            if (full)
                foreach (var type in types.Values)
                    this.ExecuteNonQuery(string.Format("DELETE FROM [{0}]", type.TableName));
            var count = 0;
            foreach (var entity in server.DeletedEntities.Concat(server.ChangedEntities).Where(e => types.ContainsKey(e.Tablename)))
            {
                this.Save(new DbServerEntity(entity, types[entity.Tablename]), true);
                saved?.Invoke(++count);
            }
            foreach (var filter in server.DeleteFilters.Where(f => !string.IsNullOrEmpty(f.Query) && types.ContainsKey(f.Tablename)))
                this.ExecuteNonQuery(string.Format("DELETE FROM [{0}] WHERE {1}", filter.Tablename, filter.Query));
        }

        private SyncEntity ToSyncEntity(IEntityType type, DbRef r)
        {
            var entity = new SyncEntity { Id = r.Id, Tablename = r.TableName };
            using (var row = this.Select(string.Format("SELECT * FROM [{0}] WHERE Id = @id", r.TableName), r))
            {
                entity.IsDeleted = !row.Read();
                if (!entity.IsDeleted)
                    foreach (var field in type.Fields.Where(f => f.Name != "Id"))
                        entity.Fields[field.Name] = FromDb(field, row[field.Name]);
            }
            entity.UpdateFields();
            return entity;
        }

        private object SyncValue(string column)
        {
            using (var rs = this.Select(string.Format("SELECT {0} FROM __Sync", column)))
                return rs.Read() && !rs.IsDBNull(0) ? rs.GetValue(0) : null;
        }

        /// <summary>
        /// A value as its column keeps it: a reference (a Guid, its text, or a reference) as the
        /// reference's text.
        /// </summary>
        private static object ToDb(IEntityField field, object value)
        {
            if (!field.IsRef || value == null || value is IDbRef)
                return value;
            var id = value as Guid? ?? Guid.Parse((string)value);
            return new DbRef(field.DbRefTable.Replace('.', '_'), id);
        }

        /// <summary>
        /// A column's value as the field's type; a reference as its Guid.
        /// </summary>
        private static object FromDb(IEntityField field, object value)
        {
            if (value == DBNull.Value)
                return null;
            if (field.IsRef)
                return DbRef.FromString((string)value).Id;
            if (field.Type == typeof(Guid))
                return value as Guid? ?? Guid.Parse(value.ToString());
            return Convert.ChangeType(value, field.Type, CultureInfo.InvariantCulture);
        }

        private class DbCacheKeyComparer : IEqualityComparer<DbCacheKey>
        {
            public bool Equals(DbCacheKey x, DbCacheKey y)
            {
                return x.TableName == y.TableName && x.Guid == y.Guid;
            }

            public int GetHashCode(DbCacheKey key)
            {
                return key.TableName.GetHashCode() ^ key.Guid.GetHashCode();
            }
        }
    }
}
