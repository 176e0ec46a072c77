using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Values 12 and 13 are unused, so the sequence jumps from PAID_OUT at 11 to X_REPORT at 14.
    /// Member names do not always match their Description: BANK is described as credit, TARE as
    /// another form of payment, VOUCHER as advance payment and NUMBER as documents. Go by the value
    /// and Description, not the name.
    /// </summary>
    public enum Counter
    {
        /// <summary>
        ///  Аннулирования
        /// </summary>
        [Description("Аннулирования")]
        VOID = 0,

        /// <summary>
        ///  Приход
        /// </summary>
        [Description("Приход")]
        SELL = 1,

        /// <summary>
        ///  Возврат прихода
        /// </summary>
        [Description("Возврат прихода")]
        SELL_REFUND = 2,

        /// <summary>
        ///  Расход
        /// </summary>
        [Description("Расход")]
        BUY = 3,

        /// <summary>
        ///  Возврат расхода
        /// </summary>
        [Description("Возврат расхода")]
        BUY_REFUND = 4,

        /// <summary>
        ///  Наличные
        /// </summary>
        [Description("Наличные")]
        CASH = 5,

        /// <summary>
        ///  Электронные
        /// </summary>
        [Description("Электронные")]
        CARD = 6,

        /// <summary>
        ///  Последующая оплата(Кредит)
        /// </summary>
        [Description("Последующая оплата(Кредит)")]
        BANK = 7,

        /// <summary>
        /// Иная форма оплаты
        /// </summary>
        [Description("Иная форма оплаты")]
        TARE = 8,

        /// <summary>
        ///  Предварительная оплата(Аванс)
        /// </summary>
        [Description("Предварительная оплата(Аванс)")]
        VOUCHER = 9,

        /// <summary>
        ///  Внесение
        /// </summary>
        [Description("Внесение")]
        PAID_IN = 10,

        /// <summary>
        ///  Изъятие
        /// </summary>
        [Description("Изъятие")]
        PAID_OUT = 11,

        /// <summary>
        /// X-отчёт
        /// </summary>
        [Description("X-отчёт")]
        X_REPORT = 14,

        /// <summary>
        ///  Отчёт о закрытии смены
        /// </summary>
        [Description("Отчёт о закрытии смены")]
        Z_REPORT = 15,

        /// <summary>
        ///  Отмены
        /// </summary>
        [Description("Отмены")]
        CANCEL = 16,

        /// <summary>
        /// Документы
        /// </summary>
        [Description("Документы")]
        NUMBER = 17,

        /// <summary>
        /// Коррекции
        /// </summary>
        [Description("Коррекции")]
        CORRECTION = 18,
    }
}
