/*
 * Cache contract exposing only ClearNew, which takes no arguments and returns nothing.
 */
namespace LorriLio.Common.DbEngine
{
    public interface IDbCache
    {
        void ClearNew();
    }
}
