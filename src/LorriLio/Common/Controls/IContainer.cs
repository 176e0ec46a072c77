/*
 * Ordered child collection: Controls lists the children, ControlsCount counts them, and GetControl
 * reads one by index.
 */
using System.Collections.Generic;

namespace LorriLio.Common.Controls
{
	public interface IContainer
    {
        #region Public Properties

        IEnumerable<object> Controls { get; } 

        int ControlsCount { get; }

        #endregion

        #region Public Methods and Operators

        void AddChild(object obj);

        object GetControl(int index);

        #endregion
    }
}
