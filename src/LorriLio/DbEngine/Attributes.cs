/*
 * Declares marker attributes for tagging classes and members as tables, columns, primary keys or
 * indexed fields; only the linked-column attribute carries data, the linked table name fixed at
 * construction.
 */
using System;

namespace LorriLio.DbEngine
{
    public class TableAttribute : Attribute
    {

    }

    public class ColumnAttribute : Attribute
    {
        
    }

    public class PrimaryKeyAttribute : Attribute
    {

    }

    public class IndexedAttribute : Attribute
    {

    }

    public class LinkedColumnAttribute : ColumnAttribute
    {
        private string linkedTable;

        public string LinkedTable
        {
            get { return this.linkedTable; }            
        }

        public LinkedColumnAttribute(string linkedTable)
        {
            this.linkedTable = linkedTable;
        }
    }
}
