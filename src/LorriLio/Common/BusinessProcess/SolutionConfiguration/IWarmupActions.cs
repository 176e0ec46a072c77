/*
 * Child collection for warm-up actions, with adding and reading by index.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    using System.Collections.Generic;

    public interface IWarmupActions
    {
        #region Public Properties

        IEnumerable<object> Controls { get; }

        #endregion

        #region Public Methods and Operators

        void AddChild(object obj);

        object GetControl(int index);

        #endregion
    }
}
