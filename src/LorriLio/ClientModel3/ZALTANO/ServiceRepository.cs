/*
 * Stores location samples in a single local table through the database of the current DbContext.
 * Each row holds a generated GUID as text, the time as sortable "s" text (yyyy-MM-ddTHH:mm:ss),
 * and latitude, longitude, altitude and speed as REAL columns. CreateTables and DropTables swallow
 * every error and report it only as a false result, which they themselves ignore. The bulk methods
 * run the single-row operation once per item.
 */
namespace LorriLio.ClientModel3.ZALTANO
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Globalization;
    using System.Text;
    using LorriLio.Application.DbEngine;
    using Common.Application.Tracking;
    using Common.DbEngine;

    internal static class ServiceRepository
    {
        /// <summary>
        /// Location rows are keyed by a new GUID, which the caller needs later to fetch or delete
        /// the row.
        /// </summary>
        public static class Locations
        {
            public static Guid AddLocation(Location location)
            {
                var id = Guid.NewGuid();
                // The insert lists no columns, so its six parameters must follow the table's
                // column order: Id, Time, Latitude, Longitude, Altitude, Speed.
                var query = string.Format("INSERT INTO {0} VALUES(@p1, @p2, @p3, @p4, @p5, @p6)", _LocationsTable);
                // The invariant "s" format matches the ParseExact pattern used by the readers and
                // sorts as text in time order.
                Database.ExecuteNonQuery(query, id.ToString(), location.Time.ToString("s", CultureInfo.InvariantCulture), location.Latitude, location.Longitude, location.Altitude, location.Speed);
                return id;
            }

            public static void RemoveLocation(Guid id)
            {
                var query = string.Format("DELETE FROM {0} WHERE Id = @p1", _LocationsTable);
                Database.ExecuteNonQuery(query, new SqlGuid(id));
            }

            /// <summary>
            /// Returns null when no row matches. Numeric columns are cast directly, and Speed is
            /// read as a double before being narrowed to float.
            /// </summary>
            public static LocationRow GetLocation(Guid id)
            {
                var query = string.Format("SELECT Id, Time, Latitude, Longitude, Altitude, Speed FROM {0} WHERE Id = @id", _LocationsTable);
                using (var reader = Database.Select(query, new SqlGuid(id)))
                {
                    if (reader.Read())
                        return new LocationRow
                        {
                            Id = Guid.Parse(reader["Id"].ToString()),
                            Time = DateTime.ParseExact(reader["Time"].ToString(), "s", CultureInfo.InvariantCulture),
                            Latitude = (double)reader["Latitude"],
                            Longitude = (double)reader["Longitude"],
                            Altitude = (double)reader["Altitude"],
                            Speed = (float)(double)reader["Speed"]
                        };
                }
                return null;
            }

            /// <summary>
            /// One insert per location, so the items are written in order as separate statements.
            /// </summary>
            public static void AddLocations(IEnumerable<Location> locations)
            {
                foreach (var loc in locations)
                {
                    AddLocation(loc);
                }
            }

            public static void RemoveLocations(IEnumerable<Guid> ids)
            {
                foreach (var id in ids)
                {
                    RemoveLocation(id);
                }
            }

            public static IEnumerable<LocationRow> GetLocations()
            {
                var locs = new List<LocationRow>();
                // Ordering by the "s" time text gives chronological order because that format runs
                // from year down to second with fixed widths.
                var query = string.Format("SELECT Id, Time, Latitude, Longitude, Altitude, Speed FROM {0} ORDER BY Time", _LocationsTable);
                using (var reader = Database.Select(query))
                {
                    while (reader.Read())
                    {
                        // Unlike GetLocation, the numeric columns are converted by parsing their
                        // string form rather than by casting.
                        var loc = new LocationRow
                        {
                            Id = Guid.Parse(reader["Id"].ToString()),
                            Time = DateTime.ParseExact(reader["Time"].ToString(), "s", CultureInfo.InvariantCulture),
                            Latitude = double.Parse(reader["Latitude"].ToString()),
                            Longitude = double.Parse(reader["Longitude"].ToString()),
                            Altitude = double.Parse(reader["Altitude"].ToString()),
                            Speed = float.Parse(reader["Speed"].ToString())
                        };
                        locs.Add(loc);
                    }
                }
                return locs;
            }

            /// <summary>
            /// Adds the stored row key to the base Location fields.
            /// </summary>
            public class LocationRow : Location
            {
                public Guid Id { get; set; }
            }
        }

        private const string _LocationsTable = "__ZaltanoLocationsTable";

        private static IDatabase Database
        {
            get
            {
                return DbContext.Current.Database;
            }
        }

        public static void CreateTables()
        {
            CreateLocationsTable();
        }

        public static void DropTables()
        {
            DropLocationsTable();
        }

        private static bool CreateLocationsTable()
        {
            // Column order here fixes the positional order the insert in AddLocation depends on.
            string[] columns = new string[] { "[Id] TEXT PRIMARY KEY", "[Time] TEXT", "[Latitude] REAL", "[Longitude] REAL", "[Altitude] REAL", "[Speed] REAL" };

            return CreateTable(_LocationsTable, columns);
        }

        private static void DropLocationsTable()
        {
            DropTable(_LocationsTable);
        }

        /// <summary>
        /// Joins the column definitions with commas and trims the trailing one, so ["[Id] TEXT",
        /// "[Time] TEXT"] gives CREATE TABLE name([Id] TEXT,[Time] TEXT); with no columns the
        /// parentheses are empty. Any exception, including one for a table that already exists,
        /// returns false.
        /// </summary>
        private static bool CreateTable(string tableName, params string[] columns)
        {
            try
            {
                var sb = new StringBuilder();

                foreach (var column in columns)
                {
                    sb.Append(column);
                    sb.Append(',');
                }

                if (sb.Length > 0 && sb[sb.Length - 1] == ',')
                {
                    sb.Remove(sb.Length - 1, 1);
                }

                string createQuery = string.Format("CREATE TABLE {0}({1})", tableName, sb.ToString());
                Database.ExecuteNonQuery(createQuery);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any failure returns false instead of throwing.
        /// </summary>
        private static bool DropTable(string tableName)
        {
            try
            {
                string dropQuery = string.Format("DROP TABLE {0}", tableName);
                Database.ExecuteNonQuery(dropQuery);
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
