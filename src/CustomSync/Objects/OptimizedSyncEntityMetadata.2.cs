/*
 * Describes one table's column layout for the per-type value lists. ColumnNames and ColumnTypes
 * are parallel lists: entry i of each describes the same column, and the conversions loop over
 * ColumnTypes.Count. TypeToCode and CodeToType translate between a CLR type and a one-byte code
 * from 0 to 8. The nullable and plain forms of a value type share one code, and CodeToType gives
 * back the nullable form, so a round trip turns int into int?.
 */
using MessagePack;
using System;
using System.Collections.Generic;

namespace CustomSync.Objects
{
    [MessagePackObject()]
    public class OptimizedSyncEntityMetadata
    {
        [Key(0)]
        public string TableName { get; set; }

        [Key(1)]
        public string DeleteFilter { get; set; }

        [Key(2)]
        public List<string> ColumnNames { get; set; } = new List<string>();

        /// <summary>
        /// The order here must match ColumnNames, because reordering either list changes which
        /// value each column receives.
        /// </summary>
        [Key(3)]
        public List<byte> ColumnTypes { get; set; } = new List<byte>();

        public static byte TypeToCode(Type type)
        {
            if (type == typeof(bool?) || type == typeof(bool))
            {
                return 0;
            }
            else if (type == typeof(int?) || type == typeof(int))
            {
                return 1;
            }
            else if (type == typeof(long?) || type == typeof(long))
            {
                return 2;

            }
            else if (type == typeof(decimal?) || type == typeof(decimal))
            {
                return 3;
            }
            else if (type == typeof(double?) || type == typeof(double))
            {
                return 4;
            }
            else if (type == typeof(Guid?) || type == typeof(Guid))
            {
                return 5;
            }
            else if (type == typeof(string))
            {
                return 6;

            }
            else if (type == typeof(DateTime?) || type == typeof(DateTime))
            {
                return 7;
            }
            else if (type == typeof(byte?) || type == typeof(byte))
            {
                return 8;
            }
            else
            {
                Console.WriteLine($"UNHANDLED TYPE {type}");
                // CodeToType has no case for 255 and returns null for it, so in both conversions
                // such a column matches no type branch.
                return 255;
            }
        }

        public static Type CodeToType(byte code)
        {
            switch (code)
            {
                case 0:
                    return typeof(bool?);
                case 1:
                    return typeof(int?);
                case 2:
                    return typeof(long?);
                case 3:
                    return typeof(decimal?);
                case 4:
                    return typeof(double?);
                case 5:
                    return typeof(Guid?);
                case 6:
                    return typeof(string);
                case 7:
                    return typeof(DateTime?);
                case 8:
                    return typeof(byte?);
                default:
                    return null;
            }
        }
    }
}
