/*
 * Declares an interface with no members, so any class can implement it.
 */
namespace LorriLio.Common.ScriptEngine
{
    public interface IScriptEngine
    {
    }
}
