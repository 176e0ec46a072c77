/*
 * Internal contract for receiving an IDebugger through InjectDebugger.
 */
namespace LorriLio.Common.Debugger
{
	interface IDebuggerAware
	{
		void InjectDebugger(IDebugger debugger);
	}
}
