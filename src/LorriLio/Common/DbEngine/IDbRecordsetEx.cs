/*
 * Recordset extended with First and a Count method.
 */
namespace LorriLio.Common.DbEngine
{
    public interface IDbRecordsetEx : IDbRecordset
    {
        void First();
        int Count();
    }
}
