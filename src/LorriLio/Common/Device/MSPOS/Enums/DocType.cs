using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Backed by byte, so every value must stay within 0 to 255. Numbers have gaps (8 to 10, 12 to
    /// 20, 22 to 30, 32 to 40), and codes differ from CurrentDoc: DayOpen is 2 in both, but
    /// CashReceipt is 3 here and 4 there. Map between the two explicitly rather than by casting.
    /// </summary>
    public enum DocType : byte
    {
        /// <summary>
        /// Тип документа не определен
        /// </summary>
        [Description("Тип документа не определен")]
        Null = 0,

        /// <summary>
        /// Отчет о регистрации
        /// </summary>
        [Description("Отчет о регистрации")]
        FiscalSummary = 1,

        /// <summary>
        /// Отчет об открытии смены
        /// </summary>
        [Description("Отчет об открытии смены")]
        DayOpen = 2,

        /// <summary>
        /// Кассовый чек
        /// </summary>
        [Description("Кассовый чек")]
        CashReceipt = 3,

        /// <summary>
        /// Бланк строгой отчетности (БСО)
        /// </summary>
        [Description("Бланк строгой отчетности (БСО)")]
        BSO = 4,

        /// <summary>
        /// Отчёт о закрытии смены
        /// </summary>
        [Description("Отчёт о закрытии смены")]
        DayClose = 5,

        /// <summary>
        /// Отчёт о закрытии фискального режима
        /// </summary>
        [Description("Отчёт о закрытии фискального режима")]
        FiscalClose = 6,

        /// <summary>
        /// Подтверждение оператора
        /// </summary>
        [Description("Подтверждение оператора")]
        OFDConfirm = 7,

        /// <summary>
        /// Отчёт об изменении параметров регистрации
        /// </summary>
        [Description("Отчёт об изменении параметров регистрации")]
        RegistrationCorrection = 11,

        /// <summary>
        /// Отчёт о текущем состоянии расчётов
        /// </summary>
        [Description("Отчёт о текущем состоянии расчётов")]
        CalculationsReport = 21,

        /// <summary>
        /// Чек коррекции
        /// </summary>
        [Description("Чек коррекции")]
        CorrectionReceipt = 31,

        /// <summary>
        /// Бланк строгой отчётности коррекции
        /// </summary>
        [Description("Бланк строгой отчётности коррекции")]
        CorrectionBSO = 41
    }
}
