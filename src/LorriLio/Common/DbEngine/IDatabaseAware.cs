/*
 * Contract for objects that receive an IDatabase through SetDatabase.
 */
namespace LorriLio.Common.DbEngine
{
    public interface IDatabaseAware
    {
        void SetDatabase(IDatabase database);
    }
}
