/*
 * Same members as IActionHandler, as a separate interface; HandlerWrapper implements both.
 */
namespace LorriLio.Common.Controls
{
    public interface IActionHandlerEx
    {
        #region Public Properties

        string Expression { get; }

        #endregion

        #region Public Methods and Operators

        object Execute();

        #endregion
    }
}
