using System;
using System.Collections.Generic;

namespace CustomSync.Objects
{
    public class SyncConfiguration
    {
        /// <summary>
        /// The collections start empty and UserId starts as Guid.Empty, so callers add tables and
        /// filters after construction.
        /// </summary>
        public SyncConfiguration(string connectionString)
        {
            this.ConnectionString = connectionString;
            this.SyncTables = new List<string>();
            // Keyed by table name; a table with no entry gets no filter.
            this.SyncFilters = new Dictionary<string, string>();
            this.DeleteFilters = new Dictionary<string, string>();
            this.TableMetadata = new Dictionary<string, string>();
            this.UserId = Guid.Empty;
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// Gets or sets the list of tables to be included in the synchronization process.
        /// </summary>
        public List<string> SyncTables { get; set; }

        /// <summary>
        /// Gets or sets the filters to be included in the synchronization process. 
        /// The filter is a string that will be used to filter the rows to be synchronized, 
        /// e.g if "Id < 100" may be the filter to synchronized only rows that have their Id less 
        /// than 100.
        /// </summary>
        public Dictionary<string, string> SyncFilters { get; set; }

        /// <summary>
        /// Gets or sets the filters to be included in the synchronization process. 
        /// The filter is a string that will be used to filter the rows to be deleted, 
        /// e.g. "Id < 100" may be the filter to synchronize the rows with Id less 
        /// than 100 that are marked as IsDeleted.
        /// </summary>
        public Dictionary<string, string> DeleteFilters { get; set; }

        /// <summary>
        /// Gets or sets the metadata for each synchronized table.
        /// </summary>
        public Dictionary<string, string> TableMetadata { get; set; }

        /// <summary>
        /// Guid.Empty means no user has been assigned yet.
        /// </summary>
        public Guid UserId { get; set; }
    }
}
