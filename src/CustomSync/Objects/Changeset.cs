/*
 * Holds one sync batch: the rows changed and deleted between two tick timestamps, plus per-table
 * delete filters, with a fresh Guid for each instance.
 */
using System;
using System.Collections.Generic;

namespace CustomSync.Objects
{
    [Serializable]
    public class Changeset
    {
        /// <summary>
        /// The default batch runs from tick 0, which ToString shows as the first day of year 1, up
        /// to the current local time, and starts with empty entity lists.
        /// </summary>
        public Changeset() : this(0, DateTime.Now.Ticks, new List<SyncEntity>(), new List<SyncEntity>()) { }

        public Changeset(long timestampFrom, long timestampTo, List<SyncEntity> deletedEntities, List<SyncEntity> changedEntities)
        {
            Id = Guid.NewGuid();
            TimestampFrom = timestampFrom;
            TimestampTo = timestampTo;
            DeletedEntities = deletedEntities;
            ChangedEntities = changedEntities;
            // Filters always start as an empty list, even when entity lists are passed in.
            DeleteFilters = new List<SyncFilter>();
        }

        // Id of the changeset
        public Guid Id { get; set; }

        // Timestamp from
        public long TimestampFrom { get; set; }

        // Timestamp to
        public long TimestampTo { get; set; }

        // Deleted entities
        public List<SyncEntity> DeletedEntities { get; set; }

        // Changed entities
        public List<SyncEntity> ChangedEntities { get; set; }

        // Delete Filters
        public List<SyncFilter> DeleteFilters { get; set; }

        public override string ToString()
        {
            // The count adds both lists, so neither may be null. Each tick value becomes a date by
            // adding it to the zero DateTime.
            return string.Format("Count: {0}, From {1} To {2}", ChangedEntities.Count + DeletedEntities.Count,
                new DateTime().AddTicks(TimestampFrom), new DateTime().AddTicks(TimestampTo));
        }
    }
}
