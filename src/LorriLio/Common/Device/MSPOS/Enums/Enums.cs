using System;
using System.ComponentModel;

namespace LorriLio.Common.Device.MSPOS.Enums
{
    /// <summary>
    /// Each value is a separate bit, so several warnings can be set at once; test with HasFlag or a
    /// mask rather than equality.
    /// </summary>
    [Flags]
    public enum WarningFlag
    {
        /// <summary>
        /// Zero means no bit is set, so OK is only true when every warning is clear; HasFlag(OK) is
        /// always true and cannot serve as a test.
        /// </summary>
        [Description("Никаких предупреждений")] OK = 0,

        [Description("Срочная замена КС (до окончания срока действия 3 дня)")]
        UrgentCSReplace = 0x01,

        [Description("Исчерпание ресурса КС (до окончания срока действия 30 дней)")]
        CSDepletion = 0x02,

        [Description("Переполнение памяти ФН (архив ФН заполнен на 90%)")]
        FNMemoryOverflow = 0x04,

        [Description("Превышено время ожидания ответа ОФД")]
        OFDTimeout = 0x08,

        /// <summary>
        /// Uses the high bit 0x80, leaving 0x10 to 0x40 unused; a combined value of 0x81 means a
        /// fatal error together with urgent replacement.
        /// </summary>
        [Description("Критическая ошибка ФН")]
        FatalError = 0x80
    }

    /// <summary>
    /// [Фискальный регистратор] Статус
    /// </summary>
    public enum FNState
    {
        /// <summary>
        /// Настройка
        /// </summary>
        [Description("Настройка")]
        Configuration = 0,

        /// <summary>
        /// [готов к регистрации]
        /// </summary>
        [Description("Готов к регистрации")]
        ReadyToFiscalization = 1,

        /// <summary>
        /// [фискальный] [(идёт передача фискальных данных в ОФД)]
        /// </summary>
        [Description("Фискальный режим")]
        FiscalMode = 3,

        /// <summary>
        /// [фискальный [закрыт(идёт передача данных в ОФД)]]
        /// </summary>
        [Description(" Фискальный режим закрыт, идёт передача ОФД")]
        FiscalClosed = 7,

        /// <summary>
        /// [чтение данных из архива ФН]
        /// </summary>
        [Description("Чтение данных из архива ФН")]
        FNArchiveRead = 15,

        /// <summary>
        /// [ФН не установлен]
        /// </summary>
        [Description("ФН не установлен")]
        FNNotInstalled = 255
    }

    /// <summary>
    /// [Фискальный регистратор] [C] [Тип прошивки]
    /// </summary>
    public enum FirmwareTypes
    {
        /// <summary>
        /// The numeric values must match what the device reports for the firmware type; reordering
        /// them would misread the platform.
        /// </summary>
        [Description("Отладка")]
        DebugVersion = 0,

        [Description("Релиз")]
        ReleaseVersion = 1
    }

    /// <summary>
    /// [Фискальный регистратор] [C] [Режим работы]
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// 0    ОФД
        /// </summary>
        [Description("ОФД")]
        OFD = 0,
        /// <summary>
        /// 1    ЕНВД без ФН (до 1.07.2018)
        /// </summary>
        [Description("ЕНВД без ФН (до 1.07.2018)")]
        ENVD
    }

    /// <summary>
    /// [Фискальный регистратор] [C] [Режим работы ККТ]
    /// </summary>
    [Flags]
    public enum OperatingMode
    {
        /// <summary>
        /// 0      Основной
        /// </summary>
        [Description("0 Основной")]
        Default = 0,
        /// <summary>
        /// 1      Шифрование
        /// </summary>
        [Description("1  Шифрование")]
        Encryption = 1,
        /// <summary>
        /// 2      Автономный режим
        /// </summary>
        [Description("2  Автономный режим")]
        Autonomous = 2,
        /// <summary>
        /// 4      Автоматический режим
        /// </summary>
        [Description("4  Автоматический режим")]
        Automatic = 4,
        /// <summary>
        /// 8      Применение в сфере услуг
        /// </summary>
        [Description("8  Применение в сфере услуг")]
        Service = 8,
        /// <summary>
        /// 16     Режим БСО (иначе – режим чеков)
        /// </summary>
        [Description("16 Режим БСО (иначе – режим чеков)")]
        BSOMode = 16,
        /// <summary>
        /// 32     Применение в Интернет
        /// </summary>
        [Description("32 Применение в Интернет")]
        InternetUsing = 32
    }

    /// <summary>
    /// [Фискальный регистратор] [R] [Регистрация]
    /// </summary>
    public enum OperationType : byte
    {
        /// <summary>
        /// Values start at 1, so a default OperationType of 0 matches no named operation.
        /// </summary>
        [Description("ПРИХОД")]
        Sell = 1,

        [Description("ВОЗВРАТ ПРИХОДА")]
        SellRefund = 2,

        [Description("РАСХОД")]
        Buy = 3,

        [Description("ВОЗВРАТ РАСХОДА")]
        BuyRefund = 4
    }

    /// <summary>
    /// [Фискальный регистратор] [R] Тип оплаты
    /// </summary>
    public enum PayType
    {
        /// <summary>
        /// НАЛИЧНЫМИ
        /// </summary>
        [Description("НАЛИЧНЫМИ")]
        Cash,
        /// <summary>
        /// ЭЛЕКТРОННЫМИ
        /// </summary>
        [Description("ЭЛЕКТРОННЫМИ")]
        Card,
        /// <summary>
        /// ПОСЛЕДУЮЩАЯ ОПЛАТА(КРЕДИТ)
        /// </summary>
        [Description("ПОСЛЕДУЮЩАЯ ОПЛАТА(КРЕДИТ)")]
        Bank,
        /// <summary>
        /// ПРЕДВАРИТЕЛЬНАЯ ОПЛАТА(АВАНС)
        /// </summary>
        [Description("ПРЕДВАРИТЕЛЬНАЯ ОПЛАТА(АВАНС)")]
        Voucher,
        /// <summary>
        /// ИНАЯ ФОРМА ОПЛАТЫ
        /// </summary>
        [Description("ИНАЯ ФОРМА ОПЛАТЫ")]
        Tare
    }

    /// <summary>
    /// [Фискальный регистратор] [R] [Текущее состояние документа] 
    /// </summary>
    public enum RecState
    {
        /// <summary>
        /// The numbering follows the order a receipt passes through: opened, totalled, then closed.
        /// </summary>
        Opened = 0,
        Total = 1,
        Closed = 2
    }

    /// <summary>
    /// [Фискальный регистратор] [R] Тип документа
    /// </summary>
    public enum RecType
    {
        /// <summary>
        /// The numbers are not in declaration order (Buy is 2, SellRefund is 3), so these codes
        /// differ from OperationType for the same operations; never cast one enum to the other.
        /// </summary>
        [Description(@"ПРИХОД")]
        Sell = 1,
        [Description(@"ВОЗВРАТ ПРИХОДА")]
        SellRefund = 3,
        [Description(@"РАСХОД")]
        Buy = 2,
        [Description(@"ВОЗВРАТ РАСХОДА")]
        BuyRefund = 4,
        [Description(@"Чек коррекции")]
        CorrectionRec = 19,
        [Description(@"Внесение")]
        PayIn = 7,
        [Description(@"Изъятие")]
        PayOut = 8,
        [Description(@"Нефискальный")]
        Unfiscal = 9
    }

    /// <summary>
    /// [Фискальный регистратор] [R] [Доп. реквизиты] Тег
    /// </summary>
    public enum Tag
    {
        /// <summary>
        /// Признак предмета расчёта
        /// </summary>
        [Description(@"Признак предмета расчёта")]
        ItemProperty = 1212,
        /// <summary>
        /// Признак способа расчёта
        /// </summary>
        [Description(@"Признак способа расчёта")]
        PaymentProperty = 1214
    }

    /// <summary>
    /// [Фискальный регистратор] [R] Признак системы налогообложения
    /// </summary>
    [Flags]
    public enum TaxCode
    {
        /// <summary>
        /// Each tax system is one bit, so a register value may combine several systems, such as
        /// 0x03 for Common plus Simplified.
        /// </summary>
        [Description("ОСН")]
        Common = 0x01,

        [Description("УСН доход")]
        Simplified = 0x02,

        [Description("УСН доход - расход")]
        SimplifiedWithExpense = 0x04,

        [Description("ЕНВД")]
        ENVD = 0x08,

        [Description("ЕСН")]
        CommonAgricultural = 0x10,

        [Description("Патент")]
        Patent = 0x20
    }

    /// <summary>
    /// [Фискальный регистратор] [R] Налоговая ставка
    /// </summary>
    [Flags]
    public enum TaxNum
    {
        /// <summary>
        /// Although marked as flags, these are sequential values from 0 to 5, not bits: _10 |
        /// _18_118 gives 3, which reads as _10_110, so never combine them with bitwise operators.
        /// </summary>
        [Description("НДС 18%")]
        _18 = 0,

        [Description("НДС 10%")]
        _10,

        [Description("НДС 18/118")]
        _18_118,

        [Description("НДС 10/110")]
        _10_110,

        [Description("НДС 0%")]
        _0,

        [Description("БЕЗ НДС")]
        _NO
    }

    /// <summary>
    /// Расширенные коды ошибок для обеспечения универсального интерфейса
    /// </summary>
    public enum ExtStatusErr
    {
        /// <summary>
        /// Сервис не инициализирован либо не готов к работе
        /// </summary>
        [Description("Сервис не инициализирован либо не готов к работе")]
        ServiceNotReady,
        /// <summary>
        /// Смена уже открыта
        /// </summary>
        [Description("Смена уже открыта")]
        DayOpened,
        /// <summary>
        /// Смена уже закрыта
        /// </summary>
        [Description("Смена уже закрыта")]
        DayClosed,
        /// <summary>
        /// Смена открыта более 24 часов
        /// </summary>
        [Description("Смена открыта более 24 часов")]
        DayOpened24h,
        /// <summary>
        /// Состояние смены в ККТ и накопителе отличается
        /// </summary>
        [Description("Состояние смены в ККТ и накопителе различно")]
        DayStateDiffers,
        /// <summary>
        /// Неверное состояние чека. Чек нельзя продолжить
        /// </summary>
        [Description("Неверное состояние чека.")]
        WrongRecState,
        /// <summary>
        /// Необходимо закрыть чек
        /// </summary>
        [Description("Для выполнения данной операции необходимо закрыть чек")]
        NeedRecClose,
        /// <summary>
        /// В ККТ недостаточно денег для выполнения операции
        /// </summary>
        [Description("Недостаточно наличных")]
        NotEnoughCash,
        /// <summary>
        /// Необходимо передать что-то (адрес, отправитель и т.п.) но эти данные отсутствуют
        /// </summary>
        [Description("Необходимо передать реквизит")]
        MissingProps,
        /// <summary>
        /// Неправильный тип документа
        /// </summary>
        [Description("Неправильный тип документа")]
        WrongRecType,
        /// <summary>
        /// Общая ошибка (не используется для возврата конкретных проблем). 
        /// Должны использоваться типизированные ошибки
        /// </summary>
        [Description("Общая ошибка статуса")]
        Common,
        /// <summary>
        /// Cумма по чеку не совпадает с суммой по оплатам
        /// </summary>
        [Description("Cумма по чеку не совпадает с суммой по оплатам")]
        TotalDiffers
    }
}
