/*
 * Declares an interface with no members, so any class can implement it.
 */
namespace LorriLio.Common.SyncLibrary
{
    public interface ICacheControllerBehavior
    {
    }
}
