/*
 * Stores a table name that is fixed at construction and exposed read-only afterward.
 */
namespace LorriLio.DbEngine
{
    public class DbFieldMetadata
    {
        private string tableName;

        public string TableName { get { return tableName; } }
        
        public DbFieldMetadata(string tableName) 
        {
            this.tableName = tableName;
        }
    }
}
