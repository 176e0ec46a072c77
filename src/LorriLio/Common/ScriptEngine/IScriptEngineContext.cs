/*
 * Declares loading a named script from a stream with a debugger, and registering types under
 * string names.
 */
using LorriLio.Common.Debugger;
using System;
using System.IO;

namespace LorriLio.Common.ScriptEngine
{
    public interface IScriptEngineContext
    {
        IScriptEngine LoadScript(Stream scriptStream, string name, IDebugger debugger);

        void RegisterType(string name, Type type);
    }
}
