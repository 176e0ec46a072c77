using System;
using LorriLio.Common.DbEngine;
using LorriLio.Common.ValueStack;

namespace LorriLio.DbEngine
{
    /// <summary>
    /// A reference to a row: its table and Id. The database keeps it as text,
    /// "@ref[Catalog_Goods]:0f8fad5b-d9cb-469f-a165-70867728950e", in Id and reference columns.
    /// </summary>
    public class DbRef : IDbRef
    {
        public DbRef(string tableName, Guid id)
        {
            this.TableName = tableName;
            this.Id = id;
        }

        public Guid Id { get; }

        public string TableName { get; }

        public bool HasCache => ((Database)DbContext.Current.Database).IsCached(this);

        public static bool CheckIsRef(string s)
        {
            return !string.IsNullOrEmpty(s) && s.Length > 4 && s.StartsWith("@ref", StringComparison.Ordinal);
        }

        public static DbRef FromString(string s)
        {
            var close = s.IndexOf("]:", StringComparison.Ordinal);
            if (!s.StartsWith("@ref[", StringComparison.Ordinal) || close < 0)
                throw new FormatException(string.Format("'{0}' is not a reference", s));
            return new DbRef(s.Substring(5, close - 5), Guid.Parse(s.Substring(close + 2)));
        }

        /// <summary>
        /// The row, read by name; null when the table has no row with this Id.
        /// </summary>
        public IEntity GetObject()
        {
            return ((Database)DbContext.Current.Database).Load(this);
        }

        public bool EmptyRef()
        {
            return this.Id == Guid.Empty;
        }

        /// <summary>
        /// True while no row has this Id.
        /// </summary>
        public bool IsNew()
        {
            return this.GetObject() == null;
        }

        public string GetString()
        {
            return this.ToString();
        }

        public override string ToString()
        {
            return string.Format("@ref[{0}]:{1}", this.TableName, this.Id);
        }
    }
}
