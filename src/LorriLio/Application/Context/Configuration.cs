using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using LorriLio.Common.Entites;

namespace LorriLio.Application.Context
{
    /// <summary>
    /// The solution's configuration as its Metadata.xml describes it. Each Entity element under the
    /// root names an entity ("Catalog.Goods", kept in the table Catalog_Goods) and holds its Field
    /// elements: Name and Type, a type of System (String, Int32, Int64, Decimal, Double, Boolean,
    /// DateTime, Guid, Byte) or the name of another entity for a reference to it. Every entity also
    /// has Id, a Guid.
    /// </summary>
    public class Configuration
    {
        public Configuration(XmlDocument metadata)
        {
            foreach (XmlElement entity in metadata.DocumentElement.SelectNodes("Entity"))
                this.Entities.Add(new EntityType(entity));
        }

        public List<IEntityType> Entities { get; } = new List<IEntityType>();

        private class EntityType : IEntityType
        {
            private readonly List<IEntityField> fields = new List<IEntityField>();

            public EntityType(XmlElement element)
            {
                this.Name = element.GetAttribute("Name");
                this.TableName = this.Name.Replace('.', '_');
                this.fields.Add(new EntityField("Id", "Guid"));
                foreach (XmlElement field in element.SelectNodes("Field"))
                    this.fields.Add(new EntityField(field.GetAttribute("Name"), field.GetAttribute("Type")));
            }

            public string Name { get; }

            public string TableName { get; }

            public IEnumerable<IEntityField> Fields => this.fields;

            public IEntityField GetField(string name)
            {
                return this.fields.FirstOrDefault(f => f.Name == name);
            }
        }

        private class EntityField : IEntityField
        {
            public EntityField(string name, string type)
            {
                this.Name = name;
                this.Type = System.Type.GetType("System." + type);
                if (this.Type == null)
                {
                    this.Type = typeof(Guid);
                    this.IsRef = true;
                    this.DbRefTable = type;
                }
            }

            public string Name { get; }

            public Type Type { get; }

            public bool IsRef { get; }

            public string DbRefTable { get; }
        }
    }
}
