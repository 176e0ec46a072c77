/*
 * Declares running script code against a visitor, either standalone with parameters or as a
 * callback with state and arguments. ExecuteStandalone is marked Obsolete, so calls to it raise a
 * compiler warning.
 */
using System;

namespace LorriLio.Common.ScriptEngine
{

    public interface IJsExecutable
    {
        [Obsolete]
        void ExecuteStandalone(object visitor, params object[] parameters);

        void ExecuteCallback(object visitor, object state, object args);
    }
}
