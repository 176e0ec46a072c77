/*
 * Creates database references either from a table name and Guid, or from a single string.
 */
using System;
namespace LorriLio.Common.DbEngine
{
    public interface IDbRefFactory
    {
        IDbRef CreateDbRef(string tableName, Guid id);
        IDbRef CreateDbRef(string str);
    }
}
