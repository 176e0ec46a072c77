/*
 * Persistent entity contract: a Guid id, a tombstone flag, new and modified checks, Load, and Save
 * with or without an inTran flag.
 */
using System;

namespace LorriLio.Common.DbEngine
{
    public interface ISqliteEntity
    {
        Guid EntityId { get; }
        bool IsTombstone { get; set; }

        bool IsNew();
        bool IsModified();
        void Load(bool isNew);
        void Save();
        void Save(bool inTran);
    }
}
