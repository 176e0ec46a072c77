/*
 * Holds a table name and Guid pair, both settable after construction.
 */
using System;

namespace LorriLio.DbEngine
{
    class DbCacheKey
	{
		public DbCacheKey(string tableName, Guid guid)
		{
			this.TableName = tableName;
			this.Guid = guid;
		}

		public string TableName { get; set; }

		public Guid Guid { get; set; }
	}
}
