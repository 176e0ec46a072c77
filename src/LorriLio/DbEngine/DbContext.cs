using System;
using System.Data;
using System.IO;
using LorriLio.Application.Context;
using LorriLio.Application.Entites;
using LorriLio.Application.Solution;
using LorriLio.Common.DbEngine;

namespace LorriLio.DbEngine
{
    /// <summary>
    /// The local database of a solution: a SQLite file, created from the solution's Database.sql
    /// (its tables) with the engine's own tables, and the solution's entity types from its
    /// Metadata.xml.
    /// </summary>
    public class DbContext : IDbContext
    {
        private readonly string dbPath;
        private readonly Database database;
        private string sqlScript;

        public DbContext(IDatabaseHelper databaseHelper, string dbPath)
        {
            this.dbPath = dbPath;
            this.database = new Database(databaseHelper, dbPath);
        }

        /// <summary>
        /// The context the platform holds (LorriLio.Application.DbEngine.DbContext).
        /// </summary>
        public static IDbContext Current => LorriLio.Application.DbEngine.DbContext.Current;

        public IDatabase Database => this.database;

        /// <summary>
        /// Reads the rest of the reader into a recordset.
        /// </summary>
        public IDbRecordset CreateDbRecordset(IDataReader reader)
        {
            return reader as Recordset ?? new Recordset(reader);
        }

        /// <summary>
        /// A new file with the engine's tables only.
        /// </summary>
        public void CreateDatabase()
        {
            this.database.Create();
        }

        /// <summary>
        /// Takes the SQL script and the entity types of the solution archive at solutionUri (a
        /// path); references are made by this context from now on.
        /// </summary>
        public void InitDatabase(string solutionUri)
        {
            var solution = new SolutionManager(solutionUri);
            try
            {
                this.sqlScript = solution.GetSqliteScript();
            }
            catch (FileNotFoundException)
            {
                this.sqlScript = null;
            }
            EntityFactory.Init(new Configuration(solution.GetMetadataAsDocument()));
            EntityFactory.DbRefFactory = this.CreateDbRef;
        }

        public void ReplaceDatabase(byte[] db)
        {
            this.database.Close();
            File.WriteAllBytes(this.dbPath, db);
        }

        /// <summary>
        /// A copy of the database file, at position zero.
        /// </summary>
        public Stream GetDatabaseStream()
        {
            return new MemoryStream(this.database.ReadFile());
        }

        public bool Exists()
        {
            return File.Exists(this.dbPath);
        }

        /// <summary>
        /// A new file with the engine's tables and the solution's (its SQL script).
        /// </summary>
        public void CreateFromModel()
        {
            this.database.Create();
            if (!string.IsNullOrWhiteSpace(this.sqlScript))
                this.database.ExecuteNonQuery(this.sqlScript);
        }

        public IDbRef CreateDbRef(string tableName, Guid id)
        {
            return new DbRef(tableName, id);
        }

        public IDbRef CreateDbRef(string str)
        {
            return DbRef.FromString(str);
        }
    }
}
