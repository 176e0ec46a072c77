/*
 * Running business process: it exposes its workflow and child objects, and can start or end
 * workflows.
 */
namespace LorriLio.Common.BusinessProcess.WorkingProcess
{
    using System.Collections.Generic;
    using LorriLio.Common.Application;

    public interface IBusinessProcess
    {
        #region Public Properties

        IWorkflow Workflow { get; }

        IEnumerable<object> Controls { get; }

        /// <summary>
        /// Read-only flag telling callers whether the process's state may be persisted.
        /// </summary>
        bool AllowStatePersist { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// workflowName defaults to null when omitted.
        /// </summary>
        void Start(IApplicationContext ctx, string workflowName = null);

        /// <summary>
        /// rollback defaults to false.
        /// </summary>
        void TerminateWorkflow(IApplicationContext ctx, IWorkflow wf, bool rollback = false);

        void AddChild(object obj);

        object GetControl(int index);

        #endregion
    }
}
