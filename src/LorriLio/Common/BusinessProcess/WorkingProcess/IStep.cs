/*
 * One workflow step: its screen, controller, actions keyed by name, parameters and state.
 */
namespace LorriLio.Common.BusinessProcess.WorkingProcess
{
    using System.Collections.Generic;
    using LorriLio.Common.Controls;

    public interface IStep
    {
        #region Public Properties

        string Name { get; set; }

        string Screen { get; set; }

        string Controller { get; set; }

        /// <summary>
        /// Actions and State have getters only; Parameters can also be replaced as a whole.
        /// </summary>
        Dictionary<string, IAction> Actions { get; }

        Dictionary<string, object> Parameters { get; set; }

        Dictionary<string, object> State { get; }

        IEnumerable<object> Controls { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Returns an IStep; how much it copies is up to the implementation.
        /// </summary>
        IStep Clone();

        void AddChild(object obj);

        object GetControl(int index);

        void Init();

        /// <summary>
        /// Takes persistable controls keyed by string.
        /// </summary>
        void SaveControlsState(IDictionary<string, IPersistable> controls);

        #endregion
    }
}
