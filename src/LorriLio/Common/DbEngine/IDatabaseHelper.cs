/*
 * Provider-neutral ADO.NET factory contract: it creates the database file, connections, commands
 * with or without a transaction, data adapters and parameters, and reports the database directory.
 */
using System.Data;
using System.Data.Common;

namespace LorriLio.Common.DbEngine
{
    public interface IDatabaseHelper
    {
        void CreateFile(string fileName);
        DbConnection CreateConnection(string connectionString);
        DbCommand CreateCommand(string commandText, DbConnection connection);
        DbCommand CreateCommand(string commandText, DbConnection connection, DbTransaction transaction);
        DbDataAdapter CreateDataAdapter(DbCommand cmd);
        /// <summary>
        /// Adds a typed parameter with no value; the next method adds a parameter together with its
        /// value.
        /// </summary>
        void AddCommandParameter(DbCommand cmd, string parameterName, DbType parameterType);
        void AddCommandParameterWithValue(DbCommand cmd, string parameterName, object value);
        string GetDatabaseDirectory();
    }
}
