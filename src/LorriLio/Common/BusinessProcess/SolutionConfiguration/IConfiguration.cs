/*
 * Top of a solution configuration: a business process, a script and a style.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    using System.Collections.Generic;

    public interface IConfiguration
    {
        #region Public Properties

        IBusinessProcess BusinessProcess { get; set; }

        IScript Script { get; set; }

        IStyle Style { get; set; }

        /// <summary>
        /// Child objects added through AddChild; GetControl reads them by index.
        /// </summary>
        IEnumerable<object> Controls { get; }

        #endregion

        #region Public Methods and Operators

        void AddChild(object obj);

        object GetControl(int index);

        #endregion
    }
}
