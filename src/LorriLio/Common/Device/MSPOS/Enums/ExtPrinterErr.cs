using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// PaperNearEnd is 0, the default, so an unset value reads as a warning rather than as no
    /// error.
    /// </summary>
    public enum ExtPrinterErr
    {
        /// <summary>
        ///  Бумага скоро закончится
        /// </summary>
        [Description("Бумага скоро закончится")]
        PaperNearEnd = 0,

        /// <summary>
        /// Бумага закончилась
        /// </summary>
        [Description("Бумага закончилась")]
        PaperEnd = 1,

        /// <summary>
        /// Ошибка при печати
        /// </summary>   
        [Description("Ошибка при печати")]
        ErrorPrinting = 2,

        /// <summary>
        /// Принтер недоступен
        /// </summary>
        [Description("Принтер недоступен")]
        Offline = 3,
    }
}
