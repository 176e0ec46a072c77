/*
 * A named action that points to a next step and a next workflow.
 */
namespace LorriLio.Common.BusinessProcess.WorkingProcess
{
    public interface IAction
    {
        #region Public Properties

        string Name { get; set; }

        string NextStep { get; set; }

        string NextWorkflow { get; set; }
        #endregion
    }
}
