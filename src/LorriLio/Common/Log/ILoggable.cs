/*
 * Declares a single method that renders an object as a string.
 */
namespace LorriLio.Common.Log
{
    public interface ILoggable
    {
        string GetString();
    }
}
