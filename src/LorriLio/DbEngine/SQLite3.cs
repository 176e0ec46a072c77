/*
 * Native bindings to the bundled SQLite library, used to change its global configuration.
 */
using System.Runtime.InteropServices;
using Mono.Data.Sqlite;

namespace LorriLio.DbEngine
{
	public static class SQLite3
	{
		private const string _libsqlite3 = "./libsqlite3_xamarin.so";

		[DllImport(_libsqlite3, EntryPoint = "sqlite3_shutdown")]
		public static extern int Shutdown();

		[DllImport(_libsqlite3, EntryPoint = "sqlite3_initialize")]
		public static extern int Initialize();

		public static void SetConfig(SQLiteConfig config)
		{
            // SQLite accepts global config only while shut down, so the library is reinitialized
            // even if SetConfig throws.
            Shutdown();
			try
			{
				SqliteConnection.SetConfig(config);
			}
			finally
			{
                Initialize();
			}
		}
    }
}
