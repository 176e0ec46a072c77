/*
 * Describes one debug location: a module name, a line number and local values by name.
 */
using System.Collections.Generic;


namespace LorriLio.Common.ScriptEngine
{
    public interface IDebugInformation
    {
        string Module { get; }

        int Line { get; }

        IDictionary<string, object> LocalValues { get; }
    }
}
