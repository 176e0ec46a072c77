/*
 * Entity that works out its entity type from its class object's name and hands saving to the
 * database of the current DbContext. The type is set only once ClassObjectAttached runs, so
 * GetTableName and EntityType depend on that call having happened first. EntityId reads the stored
 * "Id" value, which may be held in several forms.
 */
using System;
using LorriLio.Application.DbEngine;
using LorriLio.Application.Entites;
using LorriLio.Application.Exceptions;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Entites;
using LorriLio.Common.Log;
using LorriLio.Common.ValueStack;
using LorriLio.Application.Context;

namespace LorriLio.DbEngine
{
    public class DbEntity : Entity, ISqliteEntity
    {
        private IEntityType entityType;

        public override IEntityType EntityType
        {
            get { return this.entityType; }
        }

        protected override void ClassObjectAttached()
        {
            var classFullName = this.GetClassObject().Name.Split('.');
            // Keeps only the last two dot-separated segments, so a name "A.B.Orders" is looked up
            // as "B.Orders"; a name with fewer than two segments makes the indexing throw.
            this.entityType = (IEntityType) EntityFactory.FindType(string.Format("{0}.{1}", classFullName[classFullName.Length-2], classFullName[classFullName.Length-1]));
        }

        public Guid EntityId
        {
            get
            {
                Guid result;
                // A string Id that fails Guid parsing is treated as the text of a DbRef; any value
                // that is neither string nor DbRef must be a Guid, or the cast throws.
                object obj = this.GetValue("Id");
                if (obj is string)
                {
                    if (Guid.TryParse((string) obj, out result) == false)
                        result = DbRef.FromString((string)obj).Id;
                }
                else if (obj is DbRef)
                    result = ((DbRef) obj).Id;
                else
                    result = (Guid) obj;
                return result;
            }
        }

        public bool IsTombstone { get; set; }

        public bool IsNew()
        {
            // Returns false for every instance, whatever its state.
            return false;
        }

        public bool IsModified()
        {
            return this.GetModified();
        }

        public void Load(bool isNew)
        {
            
        }

        public void Save()
        {
            // Passes false as the inTran flag to the database save of the current context.
            DbContext.Current.Database.Save(this, false);
        }

        public void Save(bool inTran)
        {
            DbContext.Current.Database.Save(this, inTran);
        }

        public string GetTableName()
        {
            return this.entityType.TableName;
        }
    }
}
