/*
 * Declares an empty interface, which only marks the types implementing it.
 */
namespace LorriLio.Common.BusinessProcess.WorkingProcess
{
    public interface IWorkflow
    {
    }
}
