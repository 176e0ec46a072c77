/*
 * Encodes table metadata as a four-element MessagePack array of table name, delete filter, column
 * names and column type codes, and decodes it by position. Strings and lists go through formatters
 * from the resolver. The two methods share only the element order, which matches the Key numbers 0
 * to 3 on OptimizedSyncEntityMetadata.
 */
using MessagePack;
using System.Collections.Generic;

// Custom Formatter for the OptimizedSyncEntityMetadata object
namespace MessagePack.Formatters.CustomSync.Objects
{
    public sealed class OptimizedSyncEntityMetadataFormatter : IMessagePackFormatter<global::CustomSync.Objects.OptimizedSyncEntityMetadata>
    {
        /// <summary>
        /// Returns the number of bytes written after offset. A null metadata entry becomes a single
        /// nil.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::CustomSync.Objects.OptimizedSyncEntityMetadata value, IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            int startOffset = offset;
            // Four elements fit in a one-byte fixarray header.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 4);
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.TableName, formatterResolver);
            // DeleteFilter is written even when it is null, because FromChangeset sets it only for
            // tables that have a filter.
            offset += formatterResolver.GetFormatterWithVerify<string>().Serialize(ref bytes, offset, value.DeleteFilter, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<string>>().Serialize(ref bytes, offset, value.ColumnNames, formatterResolver);
            // ColumnTypes holds the codes 1 to 9 that OptimizedSyncEntity uses to pick a typed
            // list, and its order must match ColumnNames.
            offset += formatterResolver.GetFormatterWithVerify<List<byte>>().Serialize(ref bytes, offset, value.ColumnTypes, formatterResolver);
            return offset - startOffset;
        }

        public global::CustomSync.Objects.OptimizedSyncEntityMetadata Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil is read as one byte and returns null.
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            int startOffset = offset;
            // The header count drives the loop. Elements past position 3 are skipped, and missing
            // elements leave their fields null.
            int length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            string __TableName = null;
            string __DeleteFilter = null;
            List<string> __ColumnNames = null;
            List<byte> __ColumnTypes = null;
            // Each case sets readSize, which the loop adds to offset before reading the next
            // element.
            for (int i = 0; i < length; offset += readSize, i++)
            {
                int ____number = i;
                switch (____number)
                {
                    case 0:
                        __TableName = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 1:
                        __DeleteFilter = formatterResolver.GetFormatterWithVerify<string>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 2:
                        __ColumnNames = formatterResolver.GetFormatterWithVerify<List<string>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 3:
                        __ColumnTypes = formatterResolver.GetFormatterWithVerify<List<byte>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        continue;
                }
            }

            global::CustomSync.Objects.OptimizedSyncEntityMetadata result;
            // readSize is rewritten to the total bytes consumed, header included.
            readSize = offset - startOffset;
            {
                result = new global::CustomSync.Objects.OptimizedSyncEntityMetadata();
                result.TableName = __TableName;
                result.DeleteFilter = __DeleteFilter;
                result.ColumnNames = __ColumnNames;
                result.ColumnTypes = __ColumnTypes;
            }

            return result;
        }
    }
}
