/*
 * Style section, holding its default styles and a list of child objects.
 */
namespace LorriLio.Common.BusinessProcess.SolutionConfiguration
{
    using System.Collections.Generic;

    public interface IStyle
    {
        #region Public Properties

        /// <summary>
        /// Settable, unlike Controls, which only has a getter.
        /// </summary>
        IDefaultStyles DefaultStyles { get; set; }

        IEnumerable<object> Controls { get; }

        #endregion

        #region Public Methods and Operators

        void AddChild(object obj);

        object GetControl(int index);

        #endregion
    }
}
