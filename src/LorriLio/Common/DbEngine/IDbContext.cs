/*
 * Database context contract: it owns an IDatabase and wraps readers as recordsets. It can create,
 * initialise, replace, stream or check for the database, build it from the model, and create
 * DbRefs.
 */
using System.Data;
using System.IO;

namespace LorriLio.Common.DbEngine
{
    public interface IDbContext : IDbRefFactory
    {
        IDatabase Database { get; }
        IDbRecordset CreateDbRecordset(IDataReader reader);

        void CreateDatabase();
        void InitDatabase(string solutionUri);
        void ReplaceDatabase(byte[] db);
        Stream GetDatabaseStream();
        bool Exists();

        void CreateFromModel();
    }
}
