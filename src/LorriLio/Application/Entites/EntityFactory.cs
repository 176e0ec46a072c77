using System;
using System.Collections.Generic;
using System.Linq;
using LorriLio.Application.Context;
using LorriLio.Common.DbEngine;
using LorriLio.Common.Entites;

namespace LorriLio.Application.Entites
{
    /// <summary>
    /// The entity types of the running solution, and how references to their rows are made.
    /// </summary>
    public static class EntityFactory
    {
        private static Dictionary<string, IEntityType> types = new Dictionary<string, IEntityType>();

        /// <summary>
        /// Makes a reference from a table name and an id; the database context sets it.
        /// </summary>
        public static Func<string, Guid, IDbRef> DbRefFactory { get; set; }

        public static IEnumerable<IEntityType> Types => types.Values;

        public static void Init(Configuration configuration)
        {
            types = configuration.Entities.ToDictionary(t => t.Name);
        }

        /// <summary>
        /// The entity type of that name ("Catalog.Goods").
        /// </summary>
        public static object FindType(string name)
        {
            IEntityType type;
            if (!types.TryGetValue(name, out type))
                throw new ArgumentException(string.Format("The solution's metadata has no entity '{0}'", name), "name");
            return type;
        }
    }
}
