/*
 * Declares an interface with no members, so any class can implement it.
 */
namespace LorriLio.Common.Log
{
    public interface IReport
    {
    }
}
