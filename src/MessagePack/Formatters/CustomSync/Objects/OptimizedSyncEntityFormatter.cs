/*
 * Gives OptimizedSyncEntity, which has no MessagePack key attributes, a fixed thirteen-element
 * array layout. The layout is the nine typed value lists in declaration order, then Id, IsDeleted,
 * Timestamp and IndexInMetadata. Serialize writes that array and Deserialize reads it back by
 * position. Lists and the Guid are delegated to formatters from the resolver, while the three
 * scalars are written and read directly. Serialize and Deserialize must agree on this order,
 * because nothing but position identifies an element.
 */
using System;
using MessagePack;
using System.Collections.Generic;

// Custom Formatter for the OptimizedSyncEntity object
namespace MessagePack.Formatters.CustomSync.Objects
{
    public sealed class OptimizedSyncEntityFormatter : IMessagePackFormatter<global::CustomSync.Objects.OptimizedSyncEntity>
    {
        /// <summary>
        /// Returns the number of bytes written after offset. A null entity is written as a single
        /// nil.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::CustomSync.Objects.OptimizedSyncEntity value, IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            int startOffset = offset;
            // Thirteen is within the fixarray limit of 15, so this header is one byte; the element
            // count must stay within 15 for this header writer.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 13); // Array header since we are using non MessagePackObjects
            // Each list goes through the list formatter that the resolver maps to its element
            // type, in the same order that Deserialize reads them back as cases 0 to 8.
            offset += formatterResolver.GetFormatterWithVerify<List<int?>>().Serialize(ref bytes, offset, value.IntValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<long?>>().Serialize(ref bytes, offset, value.LongValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<double?>>().Serialize(ref bytes, offset, value.DoubleValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<decimal?>>().Serialize(ref bytes, offset, value.DecimalValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<Guid?>>().Serialize(ref bytes, offset, value.GuidValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<string>>().Serialize(ref bytes, offset, value.StringValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<DateTime?>>().Serialize(ref bytes, offset, value.DatetimeValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<byte?>>().Serialize(ref bytes, offset, value.ByteValues, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<bool?>>().Serialize(ref bytes, offset, value.BoolValues, formatterResolver);
            // Id, IsDeleted, Timestamp and IndexInMetadata fill positions 9 to 12.
            offset += formatterResolver.GetFormatterWithVerify<Guid>().Serialize(ref bytes, offset, value.Id, formatterResolver);
            offset += MessagePackBinary.WriteBoolean(ref bytes, offset, (bool)value.IsDeleted);
            offset += MessagePackBinary.WriteInt64(ref bytes, offset, (long)value.Timestamp);
            // IndexInMetadata is last and is read as case 12. A payload cut short before it leaves
            // the index at 0, which points the row at the first metadata table.
            offset += MessagePackBinary.WriteInt32(ref bytes, offset, (int)value.IndexInMetadata);
            return offset - startOffset;
        }

        public global::CustomSync.Objects.OptimizedSyncEntity Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker is one byte long and yields a null entity.
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            int startOffset = offset;
            // length is the count from the header, which may differ from 13; the loop reads only
            // that many elements.
            int length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            // Each list starts null and stays null unless its position appears in the array.
            List<int?> __IntValues = null;
            List<long?> __LongValues = null;
            List<double?> __DoubleValues = null;
            List<decimal?> __DecimalValues = null;
            List<Guid?> __GuidValues = null;
            List<string> __StringValues = null;
            List<DateTime?> __DatetimeValues = null;
            List<byte?> __ByteValues = null;
            List<bool?> __BoolValues = null;
            // Scalars start at their defaults, so a short array gives Guid.Empty, false, 0 and 0.
            Guid __Id = default(Guid);
            bool __IsDeleted = default(bool);
            long __Timestamp = default(long);
            int __IndexInMetadata = default(int);
            // offset moves by readSize after each element, so every case, including default, must
            // set readSize to the number of bytes it consumed.
            for (int i = 0; i < length; offset += readSize, i++)
            {
                int ____number = i;
                switch (____number)
                {
                    case 0:
                        __IntValues = formatterResolver.GetFormatterWithVerify<List<int?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 1:
                        __LongValues = formatterResolver.GetFormatterWithVerify<List<long?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 2:
                        __DoubleValues = formatterResolver.GetFormatterWithVerify<List<double?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 3:
                        __DecimalValues = formatterResolver.GetFormatterWithVerify<List<decimal?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 4:
                        __GuidValues = formatterResolver.GetFormatterWithVerify<List<Guid?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 5:
                        __StringValues = formatterResolver.GetFormatterWithVerify<List<string>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 6:
                        __DatetimeValues = formatterResolver.GetFormatterWithVerify<List<DateTime?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 7:
                        __ByteValues = formatterResolver.GetFormatterWithVerify<List<byte?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 8:
                        __BoolValues = formatterResolver.GetFormatterWithVerify<List<bool?>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 9:
                        __Id = formatterResolver.GetFormatterWithVerify<Guid>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 10:
                        __IsDeleted = MessagePackBinary.ReadBoolean(bytes, offset, out readSize);
                        continue;

                    case 11:
                        __Timestamp = MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        continue;

                    case 12:
                        __IndexInMetadata = MessagePackBinary.ReadInt32(bytes, offset, out readSize);
                        continue;

                    default:
                        // Positions beyond 12 are skipped whole with ReadNextBlock, so a longer
                        // array still parses.
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        continue;
                }
            }

            global::CustomSync.Objects.OptimizedSyncEntity result;
            // readSize becomes the total bytes consumed from startOffset, header included.
            readSize = offset - startOffset;
            {
                result = new global::CustomSync.Objects.OptimizedSyncEntity();
                // A list position absent from the array sets that list to null here, replacing the
                // empty-list default, so code that reads these lists must allow for null.
                result.IntValues = __IntValues;
                result.LongValues = __LongValues;
                result.DoubleValues = __DoubleValues;
                result.DecimalValues = __DecimalValues;
                result.GuidValues = __GuidValues;
                result.StringValues = __StringValues;
                result.DatetimeValues = __DatetimeValues;
                result.ByteValues = __ByteValues;
                result.BoolValues = __BoolValues;
                result.Id = __Id;
                result.IsDeleted = (bool)__IsDeleted;
                result.Timestamp = (long)__Timestamp;
                result.IndexInMetadata = (int)__IndexInMetadata;
            }

            return result;
        }
    }
}
