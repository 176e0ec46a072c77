/*
 * Supplies MessagePack formatters for the sync payload types and for the list and pair types
 * nested inside them. GetFormatter looks up each type only once, when the generic FormatterCache
 * for that type is first used, and keeps the result in a static field. Later calls for the same
 * type therefore return the same formatter instance. The helper maps each known type to a small
 * integer, and a switch builds the formatter for that integer; unknown types get null.
 */
using System;
using MessagePack;

namespace MessagePack.Resolvers
{
    public class GeneratedResolver : global::MessagePack.IFormatterResolver
    {
        /// <summary>
        /// The constructor is private, so this field holds the only instance.
        /// </summary>
        public static readonly global::MessagePack.IFormatterResolver Instance = new GeneratedResolver();

        GeneratedResolver()
        {
        }

        public global::MessagePack.Formatters.IMessagePackFormatter<T> GetFormatter<T>()
        {
            // Returns null for any type missing from the helper's table.
            return FormatterCache<T>.formatter;
        }

        /// <summary>
        /// The static constructor runs once per closed type T, so the lookup and formatter
        /// construction happen only on the first request for that T.
        /// </summary>
        private static class FormatterCache<T>
        {
            public static readonly global::MessagePack.Formatters.IMessagePackFormatter<T> formatter;

            static FormatterCache()
            {
                var f = GeneratedResolverGetFormatterHelper.GetFormatter(typeof(T));
                if (f != null)
                {
                    // The cast ties each key to its type: if a case built a formatter for a
                    // different type, this cast would throw while the cache type initializes.
                    formatter = (global::MessagePack.Formatters.IMessagePackFormatter<T>)f;
                }
            }
        }
    }
}

namespace MessagePack.Resolvers
{
    using System;
    using MessagePack;

    internal static class GeneratedResolverGetFormatterHelper
    {
        /// <summary>
        /// Maps each supported type to a case number in GetFormatter's switch.
        /// </summary>
        static readonly global::System.Collections.Generic.Dictionary<Type, int> lookup;

        static GeneratedResolverGetFormatterHelper()
        {
            // Capacity 17 matches the 17 entries, and each number must equal the switch case that
            // builds that type's formatter.
            lookup = new global::System.Collections.Generic.Dictionary<Type, int>(17)
            {
                {typeof(global::System.Collections.Generic.List<string>), 0 },
                {typeof(global::System.Collections.Generic.List<byte>), 1 },
                {typeof(global::System.Collections.Generic.List<global::CustomSync.Objects.OptimizedSyncEntityMetadata>), 2 },
                {typeof(global::System.Collections.Generic.KeyValuePair<global::System.Guid, string>), 3 },
                {typeof(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<global::System.Guid, string>>), 4 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<int>>), 5 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<long>>), 6 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<double>>), 7 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<decimal>>), 8 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<global::System.Guid>>), 9 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<global::System.DateTime>>), 10 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<byte>>), 11 },
                {typeof(global::System.Collections.Generic.List<global::System.Nullable<bool>>), 12 },
                {typeof(global::System.Collections.Generic.List<global::CustomSync.Objects.OptimizedSyncEntity>), 13 },
                {typeof(global::CustomSync.Objects.OptimizedSyncEntityMetadata), 14 },
                {typeof(global::CustomSync.Objects.OptimizedSyncEntity), 15 },
                {typeof(global::CustomSync.Objects.OptimizedChangeset), 16 },
            };
        }

        /// <summary>
        /// Each call builds a new formatter; the per-type cache above keeps this to one call per
        /// type.
        /// </summary>
        internal static object GetFormatter(Type t)
        {
            int key;
            if (!lookup.TryGetValue(t, out key))
            {
                return null;
            }

            switch (key)
            {
                case 0: return new global::MessagePack.Formatters.ListFormatter<string>();
                case 1: return new global::MessagePack.Formatters.ListFormatter<byte>();
                case 2: return new global::MessagePack.Formatters.ListFormatter<global::CustomSync.Objects.OptimizedSyncEntityMetadata>();
                // The pair formatter is listed so that the list formatter in case 4 can resolve
                // its element type through the resolver.
                case 3: return new global::MessagePack.Formatters.KeyValuePairFormatter<global::System.Guid, string>();
                case 4: return new global::MessagePack.Formatters.ListFormatter<global::System.Collections.Generic.KeyValuePair<global::System.Guid, string>>();
                case 5: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<int>>();
                case 6: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<long>>();
                case 7: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<double>>();
                case 8: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<decimal>>();
                case 9: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<global::System.Guid>>();
                case 10: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<global::System.DateTime>>();
                case 11: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<byte>>();
                case 12: return new global::MessagePack.Formatters.ListFormatter<global::System.Nullable<bool>>();
                case 13: return new global::MessagePack.Formatters.ListFormatter<global::CustomSync.Objects.OptimizedSyncEntity>();
                // Cases 14 to 16 return the formatters for the three payload classes, and the
                // remaining cases return library list and pair formatters.
                case 14: return new global::MessagePack.Formatters.CustomSync.Objects.OptimizedSyncEntityMetadataFormatter();
                case 15: return new global::MessagePack.Formatters.CustomSync.Objects.OptimizedSyncEntityFormatter();
                case 16: return new global::MessagePack.Formatters.CustomSync.Objects.OptimizedChangesetFormatter();
                default: return null;
            }
        }
    }
}
