/*
 * Debugger contract: a break handler, breakpoints per module name, and console output.
 */
using System;

namespace LorriLio.Common.Debugger
{
	public interface IDebugger
	{
		EventHandler<EventArgs> OnBreak { get; }

		int[] GetBreakPoints(string moduleName);
		void WriteToConsole(string message);
	}
}
