/*
 * Adapts a sync-layer entity's field dictionary to the entity interfaces, using the entity type's
 * field metadata to turn reference fields into DbRef objects. Reads and writes go straight to the
 * SyncEntity's Fields. The deletion flag is copied once, at construction. The entity always
 * reports itself as not new, and Load does nothing.
 */
using System;
using LorriLio.Application.Entites;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Entites;
using LorriLio.Common.ValueStack;
using CustomSync.Objects;

namespace LorriLio.DbEngine
{
    public partial class DbServerEntity : IEntity3, ISqliteEntity
    {
        private SyncEntity _syncEntity;
        private IEntityType _entityType;


        public DbServerEntity(SyncEntity syncEntity, IEntityType entityType)
        {
            this._syncEntity     = syncEntity;
            this._entityType     = entityType;
            // This is a snapshot; it does not follow later changes to the sync entity's deleted
            // state.
            this.IsTombstone    = syncEntity.IsDeleted;
        }

        public Guid EntityId
        {
            get 
            {
                Guid _retVal;
                var _id = GetValue("Id");
                // Id may hold a plain Guid string, a reference string, a DbRef or a Guid; a
                // reference string is parsed through DbRef.FromString.
                if (_id is string)
                    return Guid.TryParse((string) _id, out _retVal) ? _retVal : DbRef.FromString((string)_id).Id;
                else if (_id is DbRef)
                    return ((DbRef)_id).Id;
                else
                    return (Guid)_id;
            }
        }

        public bool IsTombstone { get; set; }

        public object GetValue(string propertyName)
        {
            var value = _syncEntity.Fields[propertyName];
            // For reference fields, a null value becomes Guid.Empty, and a string must parse as a
            // Guid or Guid.Parse throws.
            if (_entityType.GetField(propertyName).IsRef)
            {
                Guid id;
                if (value is Guid)
                    id = (Guid) value;
                else if (value == null)
                    id = Guid.Empty;
                else
                    id = Guid.Parse((string)value);
                // Dots in the referenced table name become underscores, e.g. "a.b" becomes "a_b".
                return EntityFactory.DbRefFactory.Invoke(_entityType.GetField(propertyName).DbRefTable.Replace('.', '_'), id);
            }
            return value;
        }

        public bool HasProperty(string propertyName)
        {
            return _syncEntity.Fields.ContainsKey(propertyName);
        }

        public bool IsNew() {
            return false;
        }

        public void Load(bool isNew) {
            
        }

        public void SetValue(string propertyName, object value) {
            _syncEntity.Fields[propertyName] = value;
        }

        public IEntityType EntityType
        {
            get { return _entityType; }
        }
    }
}
