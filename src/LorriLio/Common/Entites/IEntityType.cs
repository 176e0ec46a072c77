using System;
using System.Collections.Generic;

namespace LorriLio.Common.Entites
{
    /// <summary>
    /// An entity as the solution's metadata describes it: "Catalog.Goods" is kept in the table
    /// Catalog_Goods.
    /// </summary>
    public interface IEntityType
    {
        string Name { get; }

        string TableName { get; }

        /// <summary>
        /// Id first, then the fields in the metadata's order.
        /// </summary>
        IEnumerable<IEntityField> Fields { get; }

        /// <summary>
        /// Null for a name the entity has no field of.
        /// </summary>
        IEntityField GetField(string name);
    }

    public interface IEntityField
    {
        string Name { get; }

        /// <summary>
        /// The value's type; Guid for a reference.
        /// </summary>
        Type Type { get; }

        bool IsRef { get; }

        /// <summary>
        /// The entity a reference points at, by its metadata name ("Catalog.Goods").
        /// </summary>
        string DbRefTable { get; }
    }
}
