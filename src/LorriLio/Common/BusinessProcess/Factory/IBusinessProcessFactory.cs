/*
 * Creates a working business process from a process name and a value stack.
 */
namespace LorriLio.Common.BusinessProcess.Factory
{
    using LorriLio.Common.BusinessProcess.WorkingProcess;
    using LorriLio.Common.ValueStack;

    public interface IBusinessProcessFactory
    {
        #region Public Methods and Operators

        /// <summary>
        /// Returns the WorkingProcess.IBusinessProcess, not the SolutionConfiguration type with the
        /// same name.
        /// </summary>
        IBusinessProcess CreateBusinessProcess(string bpName, IValueStack stack);

        #endregion
    }
}
