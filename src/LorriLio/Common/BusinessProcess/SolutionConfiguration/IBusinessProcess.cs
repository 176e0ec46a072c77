/*
 * Configuration entry that names a business process file.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    public interface IBusinessProcess
    {
        #region Public Properties

        string File { get; set; }

        #endregion
    }
}
