using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Not Flags: one category per value. ErrorCallback passes this with a separate int extErrCode
    /// for extra detail.
    /// </summary>
    public enum ErrCode
    {
        /// <summary>
        /// Исключение
        /// </summary>
        [Description("Исключение")]
        Generic = 0,

        /// <summary>
        /// Неправильный аргумент
        /// </summary>
        [Description("Неправильный аргумент")]
        WrongArgument = 1,

        /// <summary>
        /// Выход за границы диапазона
        /// </summary>
        [Description("Выход за границы диапазона")]
        OutOfRange = 2,

        /// <summary>
        /// Неверный статус
        /// </summary>
        [Description("Неверный статус")]
        WrongStatus = 3,

        /// <summary>
        /// Ошибка оборудования
        /// </summary>
        [Description("Ошибка оборудования")]
        Hardware = 4,

        /// <summary>
        /// Ошибка принтера
        /// </summary>
        [Description("Ошибка принтера")]
        Printer = 5
    }
}
