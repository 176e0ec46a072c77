/*
 * Factory contract that creates an IDebugger.
 */
namespace LorriLio.Common.Debugger
{
	public interface IDebugContext
	{
		IDebugger CreateDebugger();
	}
}
