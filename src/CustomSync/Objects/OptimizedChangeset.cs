/*
 * Converts between the in-memory Changeset and a MessagePack form in which each changed row points
 * to its table by index into a shared per-table metadata list instead of carrying the table name.
 * FromChangeset copies the id and timestamps, turns deleted rows into id and table pairs, writes
 * each delete filter into its table's metadata entry, and encodes the changed rows against those
 * entries. ToChangeset reverses this and rebuilds one filter per metadata entry. The metadata list
 * passed in is stored as it is and edited in place, so the caller's list also gains the delete
 * filters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MessagePack;

namespace CustomSync.Objects
{
    // MessagePack compressed version of changeset for low size data transfer
    [MessagePackObject]
    public class OptimizedChangeset
    {
        // Id of the changeset
        [Key(0)]
        public Guid Id { get; set; }

        // Timestamp from
        [Key(1)]
        public long TimestampFrom { get; set; }

        // Timestamp to
        [Key(2)]
        public long TimestampTo { get; set; }

        // Metadata
        [Key(3)]
        public List<OptimizedSyncEntityMetadata> Metadata { get; set; } = new List<OptimizedSyncEntityMetadata>();

        // Deleted entities
        [Key(4)]
        public List<KeyValuePair<Guid,string>> DeletedEntities { get; set; } = new List<KeyValuePair<Guid,string>>();

        // Changed entities
        [Key(5)]
        public List<OptimizedSyncEntity> ChangedEntities { get; set; } = new List<OptimizedSyncEntity>();

        // Converts the Changeset into an OptimizedChangeset
        public static OptimizedChangeset FromChangeset(Changeset changeset, List<OptimizedSyncEntityMetadata> metadata)
        {
            OptimizedChangeset optimizedChangeset = new OptimizedChangeset()
            {
                Id = changeset.Id,
                TimestampFrom = changeset.TimestampFrom,
                TimestampTo = changeset.TimestampTo,
                DeletedEntities = changeset.DeletedEntities.Select(e => new KeyValuePair<Guid, string>(e.Id, e.Tablename)).ToList(),
                Metadata = metadata
            };

            // Set delete filters
            foreach (SyncFilter filter in changeset.DeleteFilters)
                optimizedChangeset.Metadata[optimizedChangeset.Metadata.FindIndex(m => m.TableName == filter.Tablename)].DeleteFilter = filter.Query;

            // Changed entities
            optimizedChangeset.ChangedEntities = changeset.ChangedEntities.Select(e =>
            {
                    // Every changed row's table must appear in metadata, because FindIndex returns
                    // -1 otherwise and metadata[-1] throws. The index found is stored on the row
                    // so the receiver can find the row's columns again.
                    int index = optimizedChangeset.Metadata.FindIndex(m => m.TableName == e.Tablename);
                    return OptimizedSyncEntity.FromSyncEntity(e, metadata[index], index);
            }).ToList();

            return optimizedChangeset;
        }

        // Converts the OptimizedChangeset into a Changeset
        public static Changeset ToChangeset(OptimizedChangeset changeset)
        {
            // The initializer overwrites the fresh Id and current-time TimestampTo set by the
            // parameterless constructor. DeleteFilters gets one entry per metadata table, with a
            // null query where no filter was set.
            return new Changeset()
            {
                Id = changeset.Id,
                TimestampFrom = changeset.TimestampFrom,
                TimestampTo = changeset.TimestampTo,
                DeletedEntities = changeset.DeletedEntities.Select(e =>
                {
                    SyncEntity entity = new SyncEntity() { Id = e.Key, IsDeleted = true, Tablename = e.Value };
                    entity.UpdateFields();
                    return entity;
                }).ToList(),
                DeleteFilters = changeset.Metadata.Select(p => new SyncFilter(p.TableName, p.DeleteFilter)).ToList(),
                ChangedEntities = changeset.ChangedEntities.Select(e =>
                {
                    // IndexInMetadata must point into this changeset's own Metadata list, or the
                    // indexer throws.
                    return OptimizedSyncEntity.ToSyncEntity(e, changeset.Metadata[e.IndexInMetadata]);
                }).ToList()
            };
        }
    }
}
