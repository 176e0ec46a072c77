/*
 * Executable action bound to an expression string; Execute returns an object.
 */
namespace LorriLio.Common.Controls
{
    public interface IActionHandler
    {
        #region Public Properties

        string Expression { get; }

        #endregion

        #region Public Methods and Operators

        object Execute();

        #endregion
    }
}
