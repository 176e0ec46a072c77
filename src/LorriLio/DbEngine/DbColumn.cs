/*
 * Holds a column's type name alongside its System.Data DbType.
 */
using System.Data;

namespace LorriLio.DbEngine
{
    public class DbColumn
    {
        public string TypeName { get; set; }
        
        public DbType DbType { get; set; }
    }
}
