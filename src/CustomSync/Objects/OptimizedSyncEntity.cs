/*
 * Packs a SyncEntity's field values into per-type lists for compact transfer, and rebuilds a
 * SyncEntity from those lists. FromSyncEntity walks the entity's fields alongside
 * metadata.ColumnTypes and appends each non-null value to the list chosen by its type code.
 * ToSyncEntity walks the same column types, keeps one read cursor per list, and names each field
 * from metadata.ColumnNames. Both directions depend on metadata that lists the columns in the same
 * order the fields are enumerated.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace CustomSync.Objects
{
    // MessagePack compressed version of SyncEntity for low size data transfer
    // Not using MessagePackObject attribute because SyncEntity uses non-integer keys, so we have to use a custom formatter
    // https://github.com/neuecc/MessagePack-CSharp#object-serialization
    public class OptimizedSyncEntity
    {
        // Shared fields frequently used are included in the optimized structure
        // Nullable list types for memory performance on client side instead of loading the whole lot into memory
        public List<int?> IntValues { get; set; } = new List<int?>();
        /// <summary>
        /// These lists, like IntValues, store no column reference for each value, so a value's
        /// column follows only from its position among values of the same type code.
        /// </summary>
        public List<long?> LongValues { get; set; } = new List<long?>();
        public List<double?> DoubleValues { get; set; } = new List<double?>();
        public List<decimal?> DecimalValues { get; set; } = new List<decimal?>();
        public List<Guid?> GuidValues { get; set; } = new List<Guid?>();
        public List<string> StringValues { get; set; } = new List<string>();
        public List<DateTime?> DatetimeValues { get; set; } = new List<DateTime?>();
        public List<byte?> ByteValues { get; set; } = new List<byte?>();
        public List<bool?> BoolValues { get; set; } = new List<bool?>();

        // Id of the entity, if client is using another type such as long use casting
        public Guid Id { get; set; }

        // Removal flag
        public bool IsDeleted { get; set; }

        // Change timestamp
        public long Timestamp { get; set; }

        // ------------------------------------------------------IMPORTANT---------------------------------------------------
        public int IndexInMetadata { get; set; } // Index of the entity's table in the Metadata list
        // ------------------------------------------------------IMPORTANT---------------------------------------------------

        // ADD VALUES TO THE RELEVANT LIST INDEXES ONLY WHEN THEY ARE NOT NULL
        // Converts the SyncEntity into OptimizedSyncEntity
        public static OptimizedSyncEntity FromSyncEntity(SyncEntity entity, OptimizedSyncEntityMetadata metadata, int index)
        {
            // Id, deletion flag and timestamp are copied unchanged, and index records which
            // metadata entry describes this entity's table.
            OptimizedSyncEntity optimizedValues = new OptimizedSyncEntity()
            {
                Id = entity.Id,
                IsDeleted = entity.IsDeleted,
                Timestamp = entity.Timestamp,
                IndexInMetadata = index
            };

            // Counts the column position in metadata.ColumnTypes, so entity.Fields must enumerate
            // in the same order as the metadata columns.
            int fieldIndex = 0;
            foreach(var field in entity.Fields)
            {
                // Integer, byte and bool columns expect the value boxed as a long, and unboxing
                // any other type there throws InvalidCastException. A bool column yields true for
                // any nonzero value.
                object value = field.Value;

                // A null value is not written at all, but the column index still advances so the
                // next field lines up with its own type code.
                if (value == null)
                {
                    ++fieldIndex;
                    continue;
                }

                // SQLite ints become long due to variable length optimization
                if (metadata.ColumnTypes[fieldIndex] == (byte)1)
                    optimizedValues.IntValues.Add((int)((long)value));
                else if (metadata.ColumnTypes[fieldIndex] == (byte)2)
                    optimizedValues.LongValues.Add((long)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)4)
                    optimizedValues.DoubleValues.Add((double)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)3)
                    optimizedValues.DecimalValues.Add((decimal)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)5)
                    optimizedValues.GuidValues.Add((Guid)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)6)
                    optimizedValues.StringValues.Add((string)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)7)
                    optimizedValues.DatetimeValues.Add((DateTime)value);
                else if (metadata.ColumnTypes[fieldIndex] == (byte)8)
                    optimizedValues.ByteValues.Add((byte)((long)value));
                else if (metadata.ColumnTypes[fieldIndex] == (byte)0)
                    optimizedValues.BoolValues.Add(((long)value) != 0);

                // Reached for every non-null field, including one whose type code matches no
                // branch, whose value is dropped while the index moves on.
                ++fieldIndex;
            }

            // The per-type lists hold only non-null values, so their counts can be smaller than
            // the number of columns.
            return optimizedValues;
        }

        // Converts the OptimizedSyncEntity into SyncEntity
        public static SyncEntity ToSyncEntity(OptimizedSyncEntity optimizedEntity, OptimizedSyncEntityMetadata metadata)
        {
            // Tablename comes from the metadata, since the optimized entity carries only an index
            // and not a table name.
            SyncEntity entity = new SyncEntity()
            {
                Id = optimizedEntity.Id,
                IsDeleted = optimizedEntity.IsDeleted,
                Timestamp = optimizedEntity.Timestamp,
                Tablename = metadata.TableName
            };

            // One read cursor per typed list, and each cursor advances only when a column of its
            // type takes a value.
            int iI = 0, lI = 0, dbI = 0, dcI = 0, gI = 0, sI = 0, dtI = 0, byI = 0, boI = 0;
            for (int i = 0; i < metadata.ColumnTypes.Count; ++i)
            {
                // A column takes the next unread value from its type's list. Once that list is
                // used up, this column and any later column of that type fall through to null. For
                // example, with types [1,6,1], IntValues [5] and StringValues ["a"], column 0 gets
                // 5 and column 1 gets "a". Column 2 finds iI=1, which is not below Count 1, so it
                // gets null.
                if (metadata.ColumnTypes[i] == 1 && iI < optimizedEntity.IntValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.IntValues[iI++];
                else if (metadata.ColumnTypes[i] == 2 && lI < optimizedEntity.LongValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.LongValues[lI++];
                else if (metadata.ColumnTypes[i] == 4 && dbI < optimizedEntity.DoubleValues.Count )
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.DoubleValues[dbI++];
                else if (metadata.ColumnTypes[i] == 3 && dcI < optimizedEntity.DecimalValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.DecimalValues[dcI++];
                else if (metadata.ColumnTypes[i] == 5 && gI < optimizedEntity.GuidValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.GuidValues[gI++];
                else if (metadata.ColumnTypes[i] == 6 && sI < optimizedEntity.StringValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.StringValues[sI++];
                else if (metadata.ColumnTypes[i] == 7 && dtI < optimizedEntity.DatetimeValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.DatetimeValues[dtI++];
                else if (metadata.ColumnTypes[i] == 8 && byI < optimizedEntity.ByteValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.ByteValues[byI++];
                else if (metadata.ColumnTypes[i] == 0 && boI < optimizedEntity.BoolValues.Count)
                    entity.Fields[metadata.ColumnNames[i]] = optimizedEntity.BoolValues[boI++];
                else
                    entity.Fields[metadata.ColumnNames[i]] = null;
            }

            // Every column in the metadata gets an entry in Fields, either a value or null.
            return entity;
        }
    }
}
