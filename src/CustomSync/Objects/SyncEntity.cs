/*
 * Holds one row as a name-to-object dictionary alongside typed Id, IsDeleted and Timestamp
 * properties. UpdateFields copies the properties into the dictionary and UpdateProperties copies
 * them back, so whichever side changed last must be pushed to the other before the entity is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CustomSync.Objects
{
    [Serializable]
    public class SyncEntity
    {
        public Dictionary<string, object> Fields { get; set; }

        public Guid Id { get; set; }

        public bool IsDeleted { get; set; }

        public long Timestamp { get; set; }

        // These properties/fields exists so we can interface properly with the SyncAdapters
        // They wont be sent over the wire so be careful when using them
        public string Tablename { get; set; }
        public string SyncFilter { get; set; }

        public SyncEntity()
        {
            Fields = new Dictionary<string, object>();

            IsDeleted = false;
            // Each new entity gets a fresh random Id; the constructors below replace it when their
            // input carries an Id.
            Id = Guid.NewGuid();

            UpdateFields();
        }

        public SyncEntity(object o) : this()
        {
            foreach (PropertyDescriptor prop in TypeDescriptor.GetProperties(o))
            {
                var val = prop.GetValue(o);

                Fields[prop.Name] = val;
            }
            // Fields already holds Id, IsDeleted and Timestamp from this(), so a source without
            // them keeps those defaults. A source that has them with another type, such as an int
            // Timestamp, makes the unboxing casts throw.
            UpdateProperties();
        }

        public SyncEntity(IDictionary<string, object> dictionary) : this()
        {
            foreach (var item in dictionary)
            {
                Fields[item.Key] = item.Value;
            }
            UpdateProperties();
        }

        /// <summary>
        // Override this to put your own datamodel updates
        /// </summary>
        public virtual void UpdateFields()
        {
            Fields["Id"] = Id;
            Fields["IsDeleted"] = IsDeleted;
            Fields["Timestamp"] = Timestamp;
        }

        public void UpdateProperties()
        {
            Id = (Guid)Fields["Id"];
            IsDeleted = (bool)Fields["IsDeleted"];
            Timestamp = (long)Fields["Timestamp"];
        }

        public override string ToString()
        {
            // Produces comma-separated key=value pairs, e.g. IsDeleted=False,Timestamp=0.
            return string.Join(",", Fields.Select(f => $"{f.Key}={f.Value}"));
        }
    }
}
