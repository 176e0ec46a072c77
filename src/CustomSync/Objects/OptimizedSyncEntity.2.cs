/*
 * Packs a row held as a name-to-object dictionary into compact per-type value lists for
 * MessagePack, and unpacks it again. FromSyncEntity walks the metadata columns in order and
 * appends each field to the list matching its type code. ToSyncEntity walks the same columns in
 * the same order and keeps one counter per list to take the values back out. Column names are not
 * stored on the entity, so both directions must use the same metadata, and the lists mean nothing
 * without it. Id, IsDeleted and Timestamp travel as separate keys rather than inside the lists.
 */
using MessagePack;
using System;
using System.Collections.Generic;

namespace CustomSync.Objects
{
    [MessagePackObject()]
    public class OptimizedSyncEntity
    {
        /// <summary>
        /// The Key numbers set each member's position in the serialized array, so renumbering them
        /// makes earlier serialized data load into the wrong members.
        /// </summary>
        [Key(0)]
        public List<int?> IntValues { get; set; } = new List<int?>();

        [Key(1)]
        public List<long?> LongValues { get; set; } = new List<long?>();

        [Key(2)]
        public List<double?> DoubleValues { get; set; } = new List<double?>();

        [Key(3)]
        public List<decimal?> DecimalValues { get; set; } = new List<decimal?>();

        [Key(4)]
        public List<Guid?> GuidValues { get; set; } = new List<Guid?>();

        [Key(5)]
        public List<string> StringValues { get; set; } = new List<string>();

        [Key(6)]
        public List<DateTime?> DatetimeValues { get; set; } = new List<DateTime?>();

        [Key(7)]
        public List<byte?> ByteValues { get; set; } = new List<byte?>();

        [Key(8)]
        public List<bool?> BoolValues { get; set; } = new List<bool?>();

        [Key(9)]
        public Guid Id { get; set; }

        [Key(10)]
        public bool IsDeleted { get; set; }

        [Key(11)]
        public long Timestamp { get; set; }

        /// <summary>
        /// Copied from the metaIndex argument; neither conversion here reads it back.
        /// </summary>
        [Key(12)]
        public int IndexInMetadata { get; set; }

        /// <summary>
        /// Example: columns Name (string), Age (int), Email (string) give StringValues [Name,
        /// Email] and IntValues [Age], with each list kept in column order. A column whose code
        /// matches no branch is reported on the console and adds nothing. Each name in
        /// metadata.ColumnNames, up to ColumnTypes.Count, must be a key in entity.Fields, otherwise
        /// the dictionary lookup throws.
        /// </summary>
        public static OptimizedSyncEntity FromSyncEntity(SyncEntity entity, OptimizedSyncEntityMetadata metadata, int metaIndex)
        {
            var opt = new OptimizedSyncEntity
            {
                Id = entity.Id,
                IsDeleted = entity.IsDeleted,
                Timestamp = entity.Timestamp,
                IndexInMetadata = metaIndex
            };

            for (int i = 0; i < metadata.ColumnTypes.Count; i++)
            {
                // CodeToType returns the nullable form, e.g. code 1 gives int?, so the nullable
                // comparison is the one that matches; an unknown code gives null, which matches no
                // branch.
                Type type = OptimizedSyncEntityMetadata.CodeToType(metadata.ColumnTypes[i]);
                string columnName = metadata.ColumnNames[i];
                // bool
                if (type == typeof(bool?) || type == typeof(bool))
                {
                    // This unboxing cast needs the stored object to be a boxed bool or null,
                    // otherwise it throws InvalidCastException. The long and byte branches follow
                    // the same rule, so a boxed int stored in a long column throws there.
                    opt.BoolValues.Add((bool?)entity.Fields[columnName]);
                }
                // int
                else if (type == typeof(int?) || type == typeof(int))
                {
                    // A null field stays null; other values go through Convert.ToInt32. The decimal
                    // and double branches behave the same way.
                    opt.IntValues.Add(entity.Fields[columnName] == null ? (int?)null : Convert.ToInt32(entity.Fields[columnName]));
                }
                else if (type == typeof(long?) || type == typeof(long)) // long
                {
                    opt.LongValues.Add((long?)entity.Fields[columnName]);
                }
                else if (type == typeof(decimal?) || type == typeof(decimal)) // decimal
                {
                    opt.DecimalValues.Add(entity.Fields[columnName] == null ? (decimal?)null : Convert.ToDecimal(entity.Fields[columnName]));
                }
                else if (type == typeof(double?) || type == typeof(double)) // double
                {
                    opt.DoubleValues.Add(entity.Fields[columnName] == null ? (double?)null : Convert.ToDouble(entity.Fields[columnName]));
                }
                else if (type == typeof(Guid?) || type == typeof(Guid)) // Guid
                {
                    object raw = entity.Fields[columnName];
                    // A Guid can arrive as text. An empty string becomes Guid.Empty rather than
                    // null, and other text goes through Guid.Parse, which throws FormatException
                    // if the text is not a valid Guid.
                    if (raw is string sval)
                    {
                        if (string.IsNullOrEmpty(sval))
                        {
                            raw = Guid.Empty;
                        }
                        else
                        {
                            raw = Guid.Parse(sval);
                        }
                    }
                    // Null and boxed Guid values pass straight through this cast; any other type
                    // throws.
                    opt.GuidValues.Add((Guid?)raw);
                }
                else if (type == typeof(string)) // string
                {
                    opt.StringValues.Add((string)entity.Fields[columnName]);
                }
                else if (type == typeof(DateTime?) || type == typeof(DateTime))
                {
                    // SpecifyKind relabels the value as UTC without shifting the clock time, so a
                    // local 10:00 stays 10:00 and is now marked Utc. The cast needs a boxed
                    // DateTime or null.
                    DateTime? dt = (DateTime?)entity.Fields[columnName];
                    if (dt != null)
                        dt = DateTime.SpecifyKind((DateTime)dt, DateTimeKind.Utc);
                    opt.DatetimeValues.Add(dt);
                }
                else if (type == typeof(byte?) || type == typeof(byte)) // byte
                {
                    opt.ByteValues.Add((byte?)entity.Fields[columnName]);
                }
                else
                {
                    Console.WriteLine($"UNHANDLED TYPE {type}");
                }
            }

            return opt;
        }

        /// <summary>
        /// Reads the lists back in the order FromSyncEntity wrote them. With the earlier example,
        /// the first string column takes StringValues[0], the int column takes IntValues[0] and the
        /// second string column takes StringValues[1]. Metadata that lists more columns of a type
        /// than its list holds throws ArgumentOutOfRangeException. Metadata with a different column
        /// order assigns values to the wrong names without any error.
        /// </summary>
        public static SyncEntity ToSyncEntity(OptimizedSyncEntity entity, OptimizedSyncEntityMetadata metadata)
        {
            // The constructor first writes a fresh Id and default flags into Fields, and this
            // initializer then replaces the properties, so Fields stays stale until UpdateFields
            // below.
            SyncEntity x = new SyncEntity
            {
                Id = entity.Id,
                IsDeleted = entity.IsDeleted,
                Timestamp = entity.Timestamp,
                Tablename = metadata.TableName,
            };

            // Instead of querying if the newValues have a column at all times
            // Assume newValues and metadata have the same layout and use indices
            int current_bool = 0;
            int current_int = 0;
            int current_long = 0;
            int current_string = 0;
            int current_double = 0;
            int current_guid = 0;
            int current_datetime = 0;
            int current_byte = 0;
            int current_decimal = 0;

            for (int i = 0; i < metadata.ColumnTypes.Count; i++)
            {
                Type type = OptimizedSyncEntityMetadata.CodeToType(metadata.ColumnTypes[i]);
                string columnName = metadata.ColumnNames[i];

                // bool
                if (type == typeof(bool) || type == typeof(bool?))
                {
                    x.Fields[columnName] = entity.BoolValues[current_bool++];
                }
                // int
                else if (type == typeof(int) || type == typeof(int?))
                {
                    x.Fields[columnName] = entity.IntValues[current_int++];
                }
                else if (type == typeof(long) || type == typeof(long?)) // long
                {
                    x.Fields[columnName] = entity.LongValues[current_long++];
                }
                else if (type == typeof(decimal) || type == typeof(decimal?)) // decimal
                {
                    x.Fields[columnName] = entity.DecimalValues[current_decimal++];
                }
                else if (type == typeof(double) || type == typeof(double?)) // double
                {
                    x.Fields[columnName] = entity.DoubleValues[current_double++];
                }
                else if (type == typeof(Guid) || type == typeof(Guid?)) // Guid
                {
                    x.Fields[columnName] = entity.GuidValues[current_guid++];
                }
                else if (type == typeof(string)) // string
                {
                    x.Fields[columnName] = entity.StringValues[current_string++];
                }
                else if (type == typeof(DateTime) || type == typeof(DateTime?))
                {
                    x.Fields[columnName] = entity.DatetimeValues[current_datetime++];
                }
                else if (type == typeof(byte) || type == typeof(byte?)) // byte
                {
                    x.Fields[columnName] = entity.ByteValues[current_byte++];
                }
                else
                {
                    // No counter advances here, so an unknown column takes no value from any list.
                    Console.WriteLine($"UNHANDLED TYPE {type}");
                }
            }


            // Copies the final Id, IsDeleted and Timestamp into Fields, overwriting any column of
            // those names that the loop set.
            x.UpdateFields();

            return x;
        }
    }
}
