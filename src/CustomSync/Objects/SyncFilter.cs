/*
 * Pairs a table name with a query string; the parameterless constructor sets both to empty
 * strings.
 */
namespace CustomSync.Objects
{
    public class SyncFilter
    {
        public SyncFilter() : this("", "") { }

        public SyncFilter(string tablename, string query)
        {
            Tablename = tablename;
            Query = query;
        }

        public string Tablename { get; set; }

        public string Query { get; set; }
    }
}
