using System;
using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Flags: several states can hold at once, so 1 | 2 = 3 means connected with a message queued.
    /// NoConnection is 0, so test it with equality, not HasFlag, which is always true for zero.
    /// </summary>
    [Flags]
    public enum ConnectionState
    {
        /// <summary>
        /// Нет соединения 
        /// </summary>
        [Description("Нет соединения")]
        NoConnection = 0,

        /// <summary>
        ///  Транспортное соединение установлено
        /// </summary>
        [Description("Транспортное соединение установлено")]
        ConnectionEstablished = 1,

        /// <summary>
        ///  Есть сообщение для передачи ОФД
        /// </summary>
        [Description("Есть сообщение для передачи ОФД") ]
        MessageToOFDQueued = 2,

        /// <summary>
        ///  Ожидание ответного сообщения (квитанции) от ОФД
        /// </summary>
        [Description("Ожидание ответного сообщения (квитанции) от ОФД")]
        WaitingOFDReceipt = 4,

        /// <summary>
        /// Есть команда от ОФД
        /// </summary>
        [Description("Есть команда от ОФД")]
        OFDCommandQueued = 8,

        /// <summary>
        /// -  Изменились настройки соединения с ОФД
        /// </summary>
        [Description("Изменились настройки соединения с ОФД")]
        OFDConnectionChanged = 16,

        /// <summary>
        ///  Ожидание ответа на команду от ОФД
        /// </summary>
        [Description("Ожидание ответа на команду от ОФД")]
        WaitingForOFDResponse = 32,
    }
}
