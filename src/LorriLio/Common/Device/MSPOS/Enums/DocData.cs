using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Default value 0 is NoData, so an unset value reads as not received.
    /// </summary>
    public enum DocData
    {
        /// <summary>
        /// Данные документа не получены ФН
        /// </summary>
        [Description("Данные документа не получены ФН")]
        NoData = 0,

        /// <summary>
        /// Данные документа получены ФН
        /// </summary>
        [Description("Данные документа получены ФН")]
        DataAcquired = 1
    }
}
