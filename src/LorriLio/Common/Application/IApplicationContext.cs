namespace LorriLio.Common.Application
{
    using LorriLio.Common.Device.Providers;

    /// <summary>
    /// The running application as the scripts see it.
    /// </summary>
    public interface IApplicationContext
    {
        #region Public Properties

        ILocalNotificationProvider LocalNotificationProvider { get; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Closes the application; with restart set it is started again.
        /// </summary>
        void Exit(bool restart);

        #endregion
    }
}
