using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Member names and Descriptions do not always match: Null is described as an access error. Go
    /// by the value and Description when handling it.
    /// </summary>
    public enum ExtHardwareErr
    {
        /// <summary>
        /// Ошибка инициализации
        /// </summary>
        [Description("Ошибка инициализации")]
        Initialization = 0,

        /// <summary>
        /// Ошибка доступа
        /// </summary>
        [Description("Ошибка доступа")]
        Null = 1,

        /// <summary>
        /// Ошибка подключения
        /// </summary>
        [Description("Ошибка подключения")]
        Connection = 2,

        /// <summary>
        /// Таймаут
        /// </summary>
        [Description("Таймаут")]
        Timeout = 3,

        /// <summary>
        /// Запрос отклонён
        /// </summary>
        [Description("Запрос отклонён")]
        Nack = 4,

        /// <summary>
        /// Фатальная ошибка
        /// </summary>
        [Description("Фатальная ошибка")]
        Fatal = 5
    }
}
