using System;
using LorriLio.Common.Debugger;

namespace LorriLio.Application.Debugger
{
    /// <summary>
    /// The debugger the scripts write to; here it writes to the debug console
    /// (System.Diagnostics.Debug) and sets no break points.
    /// </summary>
    public class DebugContext : IDebugContext
    {
        public static IDebugContext Current { get; set; } = new DebugContext();

        public IDebugger CreateDebugger()
        {
            return new ConsoleDebugger();
        }

        private class ConsoleDebugger : IDebugger
        {
            public EventHandler<EventArgs> OnBreak => null;

            public int[] GetBreakPoints(string moduleName)
            {
                return new int[0];
            }

            public void WriteToConsole(string message)
            {
                System.Diagnostics.Debug.WriteLine(message, "Console");
            }
        }
    }
}
