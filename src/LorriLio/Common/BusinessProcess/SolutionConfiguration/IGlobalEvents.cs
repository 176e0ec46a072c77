/*
 * Configuration entry that names a global events file.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    public interface IGlobalEvents
    {
        #region Public Properties

        string File { get; set; }

        #endregion
    }
}
