/*
 * Declares a single hook through which an untyped context object is handed in.
 */
namespace LorriLio.Common.ScriptEngine
{
    public interface IScriptEngineAware
    {
        void SetContext(object context);
    }
}
