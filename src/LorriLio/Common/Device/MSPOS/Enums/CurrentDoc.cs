using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Values up to 16 are powers of two, but from 17 on they are plain numbers, and 22 is unused.
    /// Do not treat this as Flags: BSO (17) equals FiscalizationReport | FiscalCloseReport (1 |
    /// 16). Codes also differ from DocType for the same document: a cash receipt is 4 here but 3 in
    /// DocType.
    /// </summary>
    public enum CurrentDoc
    {
        /// <summary>
        /// - Нет открытого документа
        /// </summary>
        [Description("Нет открытого документа")]
        NoDoc = 0,

        /// <summary>
        ///  Отчёт о фискализации
        /// </summary>
        [Description("Отчёт о фискализации")]
        FiscalizationReport = 1,

        /// <summary>
        ///  Отчет об открытии смены
        /// </summary>
        [Description("Отчёт об открытии смены")]
        DayOpenReport = 2,

        /// <summary>
        ///  Кассовый чек
        /// </summary>
        [Description("Кассовый чек")]
        CashReceipt = 4,

        /// <summary>
        ///  Отчет о закрытии смены
        /// </summary>
        [Description("Отчёт о закрытии смены")]
        DayCloseReport = 8,

        /// <summary>
        ///  Отчет о закрытии фискального режима
        /// </summary>
        [Description("Отчёт о закрытии фискального режима")]
        FiscalCloseReport = 16,

        /// <summary>
        /// Бланк строгой отчётности
        /// </summary>
        [Description("Бланк строгой отчётности")]
        BSO = 17,

        /// <summary>
        /// Отчет об изменении параметров регистрации ККТ в связи с заменой ФН
        /// </summary>
        [Description("Отчет об изменении параметров регистрации ККТ в связи с заменой ФН")]
        ReplacedFnRegistrationReport = 18,

        /// <summary>
        ///  Отчет об изменении параметров регистрации ККТ
        /// </summary>
        [Description(" Отчет об изменении параметров регистрации ККТ")]
        ChangedRegistrationParamsReport = 19,

        /// <summary>
        ///  Кассовый чек коррекции
        /// </summary>
        [Description("Кассовый чек коррекции")]
        CorrectionCashReceipt = 20,

        /// <summary>
        /// БСО коррекции
        /// </summary>        
        [Description("БСО коррекции")]
        CorrectionBSO = 21,

        /// <summary>
        ///  Отчет о текущем состоянии расчетов
        /// </summary>
        [Description("Отчет о текущем состоянии расчетов")]
        CurrentCalculationStateReport = 23,
    }
}
