using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Not Flags: exactly one reason per value. Each Description repeats the number, so renumbering
    /// a member also means editing its Description.
    /// </summary>
    public enum CorrectionReason
    {
        /// <summary>
        ///  0 - регистрация
        /// </summary>
        [Description("0 - регистрация")]
        Register = 0,

        /// <summary>
        ///  1 – замена ФН
        /// </summary>
        [Description("1 - замена ФН")]
        ChangeFN = 1,

        /// <summary>
        /// 2 – смена ОФД
        /// </summary>
        [Description("2 - смена ОФД")]
        ChangeOFD = 2,

        /// <summary>
        ///  3 - смена реквизитов пользователя
        /// </summary>
        [Description("3 - смена реквизитов пользователя")]
        ChangeUserAttr = 3,

        /// <summary>
        ///  4 - смена настроек ккт
        /// </summary>
        [Description("4 - смена настроек ккт")]
        ChangeKKTSettings = 4
    }
}
