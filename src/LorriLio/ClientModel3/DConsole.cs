/*
 * Echoes one message to three sinks in order: the process console, the current debug context's
 * debugger console, and the developer log.
 */
using System;
using LorriLio.Application.Debugger;
using LorriLio.Application.Log.LogManager;
using LorriLio.ILInterpreter.Module;

namespace LorriLio.ClientModel3
{
    public class DConsole
    {
        public static void WriteLine(String value)
        {
            Console.WriteLine(value);
            DebugContext.Current.CreateDebugger().WriteToConsole(value);
            Logger.DevelopConsoleMessage(value);
        }
    }
}
