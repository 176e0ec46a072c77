using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Default value 0 is DayClosed, so an unset state reads as closed.
    /// </summary>
    public enum DayState
    {
        /// <summary>
        /// Смена закрыта
        /// </summary>
        [Description("Смена закрыта")]
        DayClosed = 0,

        /// <summary>
        /// Смена открыта
        /// </summary>
        [Description("Смена открыта")]
        DayOpen = 1
    }
}
