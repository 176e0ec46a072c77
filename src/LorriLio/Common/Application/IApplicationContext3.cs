/*
 * Extends IApplicationContext with solution, database, push, browser, navigator, text formatting,
 * chat and JSON services, plus a few application-level calls.
 */
namespace LorriLio.Common.Application
{
    using LorriLio.Common.DbEngine;
    using LorriLio.Common.Device.Providers;
    using LorriLio.Common.Solution;

    public interface IApplicationContext3 : IApplicationContext
    {
        #region Public Properties

        ISolutionManager SolutionManager { get; }

        IDatabaseHelper DatabaseHelper { get; }

        IPushNotificationProvider PushNotificationProvider { get; }

        IBrowserProvider BrowserProvider { get; }

        INavigatorProvider NavigatorProvider { get; }

        IFormatText FormatText { get; }

        IChatProvider ChatProvider { get; }

        IJsonConverter JsonConverter { get; }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// groupName defaults to null when the argument is omitted; the setter has no such default
        /// and needs a group name.
        /// </summary>
        long GetLastMessageDateForGroup(string groupName = null);
        void SetLastMessageDateForGroup(long value, string groupName);
        void ReturnResult(bool result, string str);
        /// <summary>
        /// Takes one of the FiscalType values, Atol or MSPOS.
        /// </summary>
        bool IsSupportedFiscalRegistrator(FiscalType fiscalRegistrator);
        #endregion
    }
}
