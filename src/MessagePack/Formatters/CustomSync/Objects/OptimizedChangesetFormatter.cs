/*
 * Writes an OptimizedChangeset as a six-element MessagePack array and reads it back by position,
 * in this order: Id, the two timestamps, the metadata list, the deleted id and table pairs, then
 * the changed rows. Nested lists and the Guid go to formatters fetched from the resolver passed
 * in, so that resolver must supply all of them, including the metadata and row formatters. The
 * positions match the Key numbers on OptimizedChangeset, and both methods must keep this same
 * order.
 */
using System;
using MessagePack;
using System.Collections.Generic;

// Custom Formatter for the OptimizedChangeset object
namespace MessagePack.Formatters.CustomSync.Objects
{
    public sealed class OptimizedChangesetFormatter : IMessagePackFormatter<global::CustomSync.Objects.OptimizedChangeset>
    {
        /// <summary>
        /// The return value is the number of bytes written after offset, which the caller adds to
        /// its own offset. A null changeset is written as a single nil.
        /// </summary>
        public int Serialize(ref byte[] bytes, int offset, global::CustomSync.Objects.OptimizedChangeset value, IFormatterResolver formatterResolver)
        {
            if (value == null)
            {
                return MessagePackBinary.WriteNil(ref bytes, offset);
            }

            int startOffset = offset;
            // Six elements fit in a one-byte fixarray header, which holds counts up to 15.
            offset += MessagePackBinary.WriteFixedArrayHeaderUnsafe(ref bytes, offset, 6);
            offset += formatterResolver.GetFormatterWithVerify<Guid>().Serialize(ref bytes, offset, value.Id, formatterResolver);
            offset += MessagePackBinary.WriteInt64(ref bytes, offset, (long)value.TimestampFrom);
            offset += MessagePackBinary.WriteInt64(ref bytes, offset, (long)value.TimestampTo);
            offset += formatterResolver.GetFormatterWithVerify<List<global::CustomSync.Objects.OptimizedSyncEntityMetadata>>().Serialize(ref bytes, offset, value.Metadata, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<KeyValuePair<Guid,string>>>().Serialize(ref bytes, offset, value.DeletedEntities, formatterResolver);
            offset += formatterResolver.GetFormatterWithVerify<List<global::CustomSync.Objects.OptimizedSyncEntity>>().Serialize(ref bytes, offset, value.ChangedEntities, formatterResolver);
            return offset - startOffset;
        }

        public global::CustomSync.Objects.OptimizedChangeset Deserialize(byte[] bytes, int offset, IFormatterResolver formatterResolver, out int readSize)
        {
            // A nil marker takes one byte, so readSize is 1 and no object is built.
            if (MessagePackBinary.IsNil(bytes, offset))
            {
                readSize = 1;
                return null;
            }

            int startOffset = offset;
            // readSize starts as the header's length and is then reset by each element read,
            // because the loop advances offset by readSize after every element.
            int length = MessagePackBinary.ReadArrayHeader(bytes, offset, out readSize);
            offset += readSize;
            Guid __Id = default(Guid);
            long __TimestampFrom = default(long);
            long __TimestampTo = default(long);
            List<global::CustomSync.Objects.OptimizedSyncEntityMetadata> __Metadata = null;
            List<KeyValuePair<Guid,string>> __DeletedEntities = null;
            List<global::CustomSync.Objects.OptimizedSyncEntity> __ChangedEntities = null;
            // Elements are matched by position. In an array longer than six, the extra elements
            // are skipped with ReadNextBlock; a shorter array leaves the later fields at their
            // defaults.
            for (int i = 0; i < length; offset += readSize, i++)
            {
                int ____number = i;
                switch (____number)
                {
                    case 0:
                        __Id = formatterResolver.GetFormatterWithVerify<Guid>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 1:
                        __TimestampFrom = MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        continue;

                    case 2:
                        __TimestampTo = MessagePackBinary.ReadInt64(bytes, offset, out readSize);
                        continue;

                    case 3:
                        __Metadata = formatterResolver.GetFormatterWithVerify<List<global::CustomSync.Objects.OptimizedSyncEntityMetadata>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 4:
                        __DeletedEntities = formatterResolver.GetFormatterWithVerify<List<KeyValuePair<Guid,string>>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    case 5:
                        __ChangedEntities = formatterResolver.GetFormatterWithVerify<List<global::CustomSync.Objects.OptimizedSyncEntity>>().Deserialize(bytes, offset, formatterResolver, out readSize);
                        continue;

                    default:
                        readSize = MessagePackBinary.ReadNextBlock(bytes, offset);
                        continue;
                }
            }

            global::CustomSync.Objects.OptimizedChangeset result;
            // readSize ends as the whole span consumed, header included, so the caller can advance
            // by it.
            readSize = offset - startOffset;
            {
                result = new global::CustomSync.Objects.OptimizedChangeset();
                result.Id = __Id;
                result.TimestampFrom = (long)__TimestampFrom;
                result.TimestampTo = (long)__TimestampTo;
                // Lists missing from the array arrive here as null and replace the empty lists
                // created by the property initializers.
                result.Metadata = __Metadata;
                result.DeletedEntities = __DeletedEntities;
                result.ChangedEntities = __ChangedEntities;
            }

            return result;
        }
    }
}
