/*
 * Builds an IConfiguration from a value stack.
 */
namespace LorriLio.Common.BusinessProcess.Factory
{
    using LorriLio.Common.BusinessProcess.SolutionConfiguration;
    using LorriLio.Common.ValueStack;

    public interface IConfigurationFactory
    {
        #region Public Methods and Operators

        IConfiguration CreateConfiguration(IValueStack stack);

        #endregion
    }
}
