/*
 * Implements the database helper abstraction on top of Mono.Data.Sqlite. Callers work with ADO.NET
 * base types, while every connection, command and adapter created here is SQLite-backed.
 * Connections, commands and transactions passed back in are cast to their SQLite types, so they
 * must be the ones this helper produced.
 */
using LorriLio.Common.DbEngine;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Mono.Data.Sqlite;

namespace LorriLio.Droid.DbEngine
{
    public class DatabaseHelper: IDatabaseHelper
    {
        public void CreateFile(string fileName)
        {
            // Creates an empty SQLite database file at the given path.
            SqliteConnection.CreateFile(fileName);
        }

        public DbConnection CreateConnection(string connectionString)
        {
            return new SqliteConnection(connectionString);
        }

        public DbCommand CreateCommand(string commandText, DbConnection connection)
        {
            return new SqliteCommand(commandText, (SqliteConnection) connection);
        }

        public DbCommand CreateCommand(string commandText, DbConnection connection, DbTransaction transaction)
        {
            // The command is enlisted in the given transaction. It must belong to the same SQLite
            // connection.
            return new SqliteCommand(commandText, (SqliteConnection) connection, (SqliteTransaction) transaction);
        }

        /// <summary>
        /// Adds a typed parameter with no value; its value must be set before the command runs.
        /// </summary>
        public void AddCommandParameter(DbCommand cmd, string parameterName, DbType parameterType)
        {
            ((SqliteCommand) cmd).Parameters.Add(parameterName, parameterType);
        }

        public void AddCommandParameterWithValue(DbCommand cmd, string parameterName, object value)
        {
            ((SqliteCommand) cmd).Parameters.AddWithValue(parameterName, value);
        }
        public DbDataAdapter CreateDataAdapter(DbCommand cmd)
        {
            return new SqliteDataAdapter((SqliteCommand) cmd);
        }

	    public string GetDatabaseDirectory()
	    {
		    // Database files live in the folder returned for MyDocuments on this platform.
		    return Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments);
	    }
    }
}
