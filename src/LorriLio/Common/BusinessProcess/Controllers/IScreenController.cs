/*
 * Screen-level controller: picks a view from a default, gets loading and load callbacks by screen
 * name, and can make itself current.
 */
namespace LorriLio.Common.BusinessProcess.Controllers
{
    using LorriLio.Common.ValueStack;

    public interface IScreenController : IController
    {
        #region Public Methods and Operators

        string GetView(string defaultView);

        void OnLoading(string screenName);

        void OnLoad(string screenName);

        void SetCurrentScreenController();

        #endregion
    }
}
