using System.Collections.Generic;

using MessagePack;

namespace CustomSync.Objects
{
    // Stores column metadata of SyncEntity
    [MessagePackObject]
    public class OptimizedSyncEntityMetadata
    {
        // The name of the table the entity belongs to
        [Key(0)]
        public string TableName { get; set; }

        // Workaround for storing filters on client
        [Key(1)]
        public string DeleteFilter { get; set; }

        // Names of keys
        [Key(2)]
        public List<string> ColumnNames { get; set; }

        // Types of keys
        [Key(3)]
        public List<byte> ColumnTypes { get; set; }

        /// <summary>
        /// Text form is the table name and delete filter.
        /// </summary>
        public override string ToString()
        {
            return TableName + ": " + DeleteFilter;
        }
    }
}
