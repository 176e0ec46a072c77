using System;
using System.Collections.Generic;
using System.Globalization;
using LorriLio.Common.Device.MSPOS.Enums;
using LorriLio.Common.Device.MSPOS.Delegates;

namespace LorriLio.Common.Device.MSPOS.Interfaces
{
    /// <summary>
    /// Members marked [C] are configuration, [R] are reads or operations on the device and [W] are
    /// writes or requests to it, following the tags in the member comments.
    /// </summary>
    public interface IFiscalCore
    {
        /// <summary>
        /// [KKT] [R] Возвращает версию библиотеки
        /// </summary>
        string DriverVersion { get; }

        /// <summary>
        /// [KKT] [R] Возвращает состояние готовности устройства
        /// </summary>
        bool IsReady { get; }

        /// <summary>
        /// [KKT] [W] Запуск самотестирования
        /// </summary>
        void SelfTest();

        /// <summary>
        /// [KKT] [R] Возвращает уникальный идентификатор устройства
        /// </summary>
        Guid UUID { get; }

        /// <summary>
        /// [KKT] [R] Возвращает версию прошивки устройства
        /// </summary>
        string FiscalModuleVersion { get; }
        /// <summary>
        /// [KKT] [C] Регистрационный номер
        /// </summary>
        string RegNum { get; }
        /// <summary>
        /// [KKT] [C] Версия ПО ККТ
        /// </summary>
        string AppVersion { get; }
        /// <summary>
        /// [KKT] [C] Текущий ИНН [12]
        /// </summary>
        string TaxId { get; }
        /// <summary>
        /// [KKT] [C] Серийный номер ККТ
        /// </summary>
        string Serial { get; set; }
        /// <summary>
        /// [KKT] [C] [Наименование организации]
        /// </summary>
        string OrgName { get; set; }
        /// <summary>
        /// [KKT] [C] [Адрес расчетов]
        /// </summary>
        string OrgAddress { get; set; }
        /// <summary>
        /// [KKT] [C] [Место расчётов]
        /// </summary>
        string PhysicalAddress { get; set; }
        /// <summary>
        /// [KKT] [C] Адрес отправителя
        /// </summary>
        string SenderEmail { get; set; }
        /// <summary>
        /// Адрес получателя [R][W][C]
        /// </summary>
        string ReceiptCheckURI { get; set; }
        /// <summary>
        /// [KKT] [C] ИНН кассира [12]
        /// </summary>
        string CashierTaxId { get; set; }
        /// <summary>
        /// [KKT] [C] Режим расширенного самотестирования
        /// </summary>
        bool ExtendedAutotest { get; set; }

        /// <summary>
        /// [KKT] [C] [Серийный номер автомата]                
        /// </summary>
        string VendingSerial { set; get; }

        /// <summary>
        /// [KKT] [C] [Наименование оператора перевода]        
        /// </summary>
        string TransferOperatorName { get; set; }

        /// <summary>
        /// [KKT] [C] [ИНН оператора перевода]                 
        /// </summary>
        string TransferOperatorTaxId { get; set; }

        /// <summary>
        /// [KKT] [C] [Телефон оператора перевода]             
        /// </summary>
        string TransferOperatorTelNum { get; set; }

        /// <summary>
        /// [KKT] [C] [Адрес места работы оператора перевода]  
        /// </summary>
        string TransferOperatorAddress { get; set; }

        /// <summary>
        /// [KKT] [C] [Телефон оператора по приему платежей]
        /// </summary>
        string PaymentAgentTelNum { get; set; }

        /// <summary>
        /// [KKT] [C] [Наименование операции]
        /// </summary>
        string PaymentAgentOperation { get; set; }

        /// <summary>
        /// [KKT] [C] [Телефон оператора банк.комисии]
        /// </summary>
        string CommissionAgentTelNum { get; set; }

        /// <summary>
        /// [KKT] [C] [Телефон поставщика]
        /// </summary>
        string ContractorTelNum { get; set; }

        /// <summary>
        /// [KKT] [C] Время
        /// </summary>
        DateTime DateTime { set; }

        /// <summary>
        /// [KKT] [C] Текущий кассир
        /// </summary>
        string UserName { set; }

        /// <summary>
        /// [KKT] [C] Тип отрывки чека
        /// </summary>
        CutType CutType { set; }

        /// <summary>
        /// [KKT] [C] Адрес на который будет отправлен фискальный чек. Только для замен адреса заранее напечатанного на ленте
        /// ВАЖНО: Только ОДИН раз, процесс трудоёмкий
        /// </summary>
        string SendClientAddress { set; }

        /// <summary>
        /// Culture used by the register implementation; the interface does not say what it affects.
        /// </summary>
        CultureInfo Lang { get; set; }

        /// <summary>
        /// [KKT] [C] Заголовок чека
        /// </summary>
        List<String> HeaderLines { set; }

        /// <summary>
        /// [KKT] [C] Завершающая часть чека
        /// </summary>
        List<String> TrailerLines { set; }

        /// <summary>
        /// [KKT] [C] Печатать ли предварительно заготовленный заголовке(сквиги на бумаге)
        /// </summary>
        bool PrePrintHeaderLines { set; }

        /// <summary>
        /// Write-only switch; its effect on closing the shift is left to the implementation.
        /// </summary>
        bool DayCloseAutoPayOut { set; }

        /// <summary>
        /// The callbacks can be read back and replaced at any time, so an implementation must read
        /// the current value each time it raises one.
        /// </summary>
        ErrorCallback ErrorCallback { get; set; }

        AuthCallback AuthCallback { get; set; }

        ConnectionChangedCallback ConnectionChangedCallback { get; set; }

        /// <summary>
        /// [KKT] [C] Применяемая система налогообложения [1, 2, 4, 8, 16, 32]
        /// Используется при регистрации и при закрытии смены
        /// </summary>
        TaxCode TaxationUsing { set; }

        /// <summary>
        /// [KKT] [C] [ NDS_18=0, NDS_10, NDS_18_118, NDS_10_110, NDS_0, NDS_NO=5] Примяемый налог        
        /// </summary>
        TaxNum ItemTaxes { set; }

        /// <summary>
        /// [KKT] [C] Печатать в чеках величину налогов
        /// </summary>
        bool ShowTaxes { set; }
        /// <summary>
        /// Сохраняет настройки
        /// </summary>
        void SaveOptions();

        /// <summary>
        /// Sends a raw command to the device; the meaning of the argument depends on the command.
        /// </summary>
        void DirectIO(DirectIOCmd cmd, string argument);

        /// <summary>
        /// The three FNGet*ByNum methods look up registration data by registration number, for the
        /// time, the tax system and the operating mode.
        /// </summary>
        DateTime FNGetRegTimeByNum(int regNum);

        TaxCode FNGetRegTaxSystemByNum(int regNum);

        OperatingMode FNGetOpModeByNum(int regNum);

        /// <summary>
        /// Count and total for the current shift, selected by counter type; GetPayTotal returns the
        /// total as a string rather than a decimal.
        /// </summary>
        int GetDayPayCount(Counter counterType);

        Decimal GetDayPayTotal(Counter counterType);

        string GetPayTotal(Counter counterType);

        /// <summary>
        /// Takes the Tag enum, so only the tags 1212 and 1214 defined there can be set through this
        /// call.
        /// </summary>
        void SetTagAttribute(Tag tag, string value);
        /// <summary>
        /// [KKT] [R] Возвращает систему налогообложения
        /// </summary>
        TaxCode Taxation { get; }
        /// <summary>
        /// [KKT] [R] Напечатать X отчет
        /// (работает только при открытой смене)
        /// </summary>
        void PrintXReport();

        /// <summary>
        /// [KKT] [R] Регистрация
        /// Регистрирует кассу в ФН, открывает фискальный режим
        /// </summary>
        /// <param name="cashier">кассир</param>
        /// <param name="inn">ИНН кассира</param>
        /// <param name="reg_num">регистрационный номер</param>
        /// <param name="tax">система налогообложения</param>
        /// <param name="op_mode">режим работы КК</param>
        /// <param name="gambling">признак БСО</param>
        /// <param name="lottery">признак БСО</param>
        /// <param name="agent">признак присутствия ТО</param>
        void Register(string cashier, string inn, string reg_num, TaxCode tax,
                      OperatingMode op_mode, bool gambling, bool lottery, AgentTag agent);

        /// <summary>
        /// [KKT] [R] Перерегистрация
        /// Перерегистрирует кассу в ФН, открывает фискальный режим
        /// </summary>
        /// <param name="corr_reason">тег "Основание для перерегистрации"</param>
        /// <param name="cashier">кассир</param>
        /// <param name="inn">ИНН кассира</param>
        /// <param name="reg_num">регистрационный номер</param>
        /// <param name="tax_code">система налогообложения</param>
        /// <param name="op_mode">режим работы КК</param>
        /// <param name="gambling">признак БСО</param>
        /// <param name="lottery">признак БСО</param>
        /// <param name="agent">признак присутствия ТО</param>
        void CorrectRegistration(CorrectionReason corr_reason, string cashier, string inn,
                                 string reg_num, TaxCode tax_code, OperatingMode op_mode,
                                 bool gambling, bool lottery, AgentTag agent);

        /// <summary>
        /// [KKT] [R] Закрытие фискального режима
        /// В случае успеха, по завершении работы метода [RC]устройство будет переведено в состояние [Не фискальный режим]
        /// </summary>
        void CloseFiscalMode();

        /// <summary>
        /// [KKT] [R] Открытие смены
        /// </summary>
        /// <param name="cashier">ФИО кассира</param>
        void OpenDay(string cashier);

        /// <summary>
        /// [KKT] [R] Закрытие смены
        /// </summary>
        /// <param name="cashier">ФИО кассира</param>
        void CloseDay(string cashier);

        /// <summary>
        /// [KKT] [R] Сменный итог
        /// Печатает отчёт сменного итога(z-отчет)
        /// </summary>
        void PrintCalculationsReport();

        /// <summary>
        /// [KKT] [R] Открытие чека
        /// </summary>
        /// <param name="recType">тип чека</param>
        void OpenRec(RecType recType);

        /// <summary>
        /// [KKT] [R] Закрытие чека
        /// </summary>
        void CloseRec();

        /// <summary>
        /// [KKT] [R] Печать строк произвольного формата
        /// </summary>
        void PrintLine(Align align, string line);

        /// <summary>
        /// [KKT] [R] Аннулирование чека
        /// </summary>
        void RecVoid();

        /// <summary>
        /// [KKT] [R] Внесение/выплата/проверка наличных в кассе
        /// </summary>
        /// <param name="total">сумма</param>
        void CheckDrawerCash(Decimal total);

        /// <summary>
        /// [KKT] [R] Печатает итог по чеку
        /// </summary>
        void PrintRecTotal();

        /// <summary>
        /// [KKT] [R] Возвращает тип активного чека
        /// </summary>
        RecType RecType { get; }

        /// <summary>
        /// [KKT] [R] Возвращает состояние активного чека
        /// </summary>
        RecState RecState { get; }
        /// <summary>
        /// [KKT] [R] [Сумма чека]
        /// </summary>
        decimal RecTotal { get; }

        /// <summary>
        /// [KKT] [R] Зарегистрированное наименование ККТ
        /// </summary>
        string KKTRegisteredName { get; }

        /// <summary>
        /// [KKT] [R] Состояние смены
        /// </summary>
        DayState DayState { get; }

        /// <summary>
        /// [KKT] [R] Номер смены
        /// </summary>
        int DayNumber { get; }

        /// <summary>
        /// [KKT] [R] Номер последнего чека в смене
        /// </summary>
        int DayLastReceiptNumber { get; }

        /// <summary>
        /// [KKT] [R] Сумма аннулированных чеков за смену
        /// </summary>
        decimal DayCanceledTotal { get; }

        /// <summary>
        /// [KKT] [R] Дата и время открытия смены
        /// </summary>
        DateTime DayOpenDateTime { get; }

        /// <summary>
        /// [KKT] [R] Печатает позицию чека
        /// </summary>
        /// <param name="count">количество, кг</param>
        /// <param name="total">сумма</param>
        /// <param name="itemname">название товара/услуги/работы</param>
        /// <param name="article">артикул</param>
        void PrintRecItem(Decimal count, Decimal total, string itemname, string article);

        /// <summary>
        /// [KKT] [R] Напечатать строфку предмета расчёта с доп реквизитами
        /// (Name + Tax + TotalBeforeTax + QRCode + [строка для оплат] )
        /// </summary>
        /// <param name="type">Тип оплаты</param>
        /// <param name="total">Сумма оплаты</param>
        /// <param name="itemText">Текст этой строки</param>
        void PrintRecItemPay(PayType type, decimal total, string itemText);

        /// <summary>
        /// ФФН
        /// </summary>
        void FNMakeCorrectionRec(OperationType operation, decimal cash, decimal emoney, decimal advance,
                                 decimal credit, decimal other, TaxCode tax, CorrectionRecType corrType,
                                 string docName, DateTime docDate, string docNum);
        /// <summary>
        /// [FN] [R] Регистрационный номер фн [16]
        /// </summary>
        string FNNumber { get; }

        /// <summary>
        /// [FN] [R] Последний номер фискального документа получен из ФН [20]
        /// </summary>
        int FNLastFDNumber { get; }

        /// <summary>
        /// [FN] Состояние
        /// </summary>
        FNState FNState { get; }

        /// <summary>
        /// [FN] [R] Флаги предупреждений ФН.
        /// (Битовое поле флагов предупреждений. В обычном состоянии- 0. Если флаг установлен, то по данному устройству есть предупреждение)
        /// </summary>
        WarningFlag FNWarningFlags { get; }

        /// <summary>
        /// Type of the document the storage currently holds open.
        /// </summary>
        CurrentDoc FNCurrentDocType { get; }

        /// <summary>
        /// Data status of the current document in the storage.
        /// </summary>
        DocData FNDocDataStatus { get; }

        /// <summary>
        /// Date and time of the last document in the storage.
        /// </summary>
        DateTime FNLastDocDateTime { get; }

        /// <summary>
        /// Номер версии ПО
        /// </summary>
        string FNSoftwareVersion { get; }

        /// <summary>
        /// Версия платформы
        /// </summary>
        FirmwareTypes FNFirmwareType { get; }

        /// <summary>
        /// Срок действия ФН
        /// </summary>
        DateTime FNLifetime { get; }

        /// <summary>
        /// Количество сформированных фискальных документов
        /// </summary>
        int FNRegistrationsMade { get; }

        /// <summary>
        /// Количество фискальных документов от осталось
        /// </summary>
        int FNRegistrationsLeft { get; }

        /// <summary>
        /// Время первой регистрации
        /// </summary>
        DateTime FNRegTimeFirst { get; }

        /// <summary>
        /// Номер последнего фискального документа
        /// </summary>
        long FNLastFDNum { get; }

        /// <summary>
        /// Fiscal sign of the last fiscal document, kept as a long.
        /// </summary>
        long FNLastFiscalSign { get; }

        /// <summary>
        /// Возвращает и сохраняет IP-адрес FNS-сервера
        /// </summary>
        String FNSServerAddress { get; set; }

        /// <summary>
        /// Connection state to the tax data operator server.
        /// </summary>
        ConnectionState OFDConnectionStatus { get; }

        /// <summary>
        /// [FN] [R] Количество документов, ожидающих отправки в ОФД [8]
        /// </summary>
        int OFDQueuedMessagesCount { get; }

        /// <summary>
        /// Содержит состояние сообщения message [R]
        /// </summary>
        bool OFDMessageStatus { get; }

        /// <summary>
        /// [FN] [R] Номер первого неотправленного документа [16]
        /// </summary>
        int OFDFirstQueuedDocNumber { get; }

        /// <summary>
        /// [FN] [R] Дата и время первого неотправленного документа [22]    
        /// </summary>
        DateTime OFDLastNotSentDocTime { get; }

        /// <summary>
        /// The OfdOut_* values describe one outgoing document: its time, document number, fiscal
        /// sign and size; read them together, as one set.
        /// </summary>
        DateTime OfdOut_Time { get; }
        long OfdOut_FDNumber { get; }
        string OfdOut_FiscalSign { get; }
        int OfdOut_Size { get; }

        /// <summary>
        /// [FN] [C] Адрес сервера ОФД
        /// </summary>
        string OfdHost { get; set; }

        /// <summary>
        /// [FN] [C] Порт сервера ОФД
        /// </summary>
        int OfdPort { get; set; }

        /// <summary>
        /// [FN] [C] Имя ОФД
        /// </summary>
        string OfdName { get; set; }

        /// <summary>
        /// [FN] [C] ИНН ОФД
        /// </summary>
        string OfdTaxId { get; set; }

        /// <summary>
        /// [FN FDI] [R] Тип ОФД запроса
        /// </summary>
        DocType FDI_DocType { get; }

        /// <summary>
        /// [FN FDI] [R] Флаг подтверждения от ОФД
        /// </summary>
        bool FDI_ConfirmFromOFD { get; }

        /// <summary>
        /// [FN FDI] [R] Запрошеные байты
        /// </summary>
        byte[] FDI_DataArray { get; }

        /// <summary>
        /// [FN] [R] Печать произвольного штрихкода
        /// </summary>
        /// <param name="type">Тип</param>
        /// <param name="align">Выравнивание</param>
        /// <param name="value">Закодируемое значение</param>
        void PrintBarCode(BarCode type, Align align, string value);

        /// <summary>
        /// Выполняет проброс линий по вертикали запрошенной длины
        /// </summary>
        void Feed(int count);

        /// <summary>
        /// Печатает QR с произвольным значением
        /// </summary>
        void PrintQRCode(string value, Align align);

        /// <summary>
        /// Форсировать печать формы
        /// </summary>
        void ForcePrintForm(bool printNextDocument);

        /// <summary>
        /// Получить ответ ОФД по номеру отправленного документа
        /// </summary>
        void QueryOFDReceiptByNum(Int32 docnum);

        /// <summary>
        /// [FN] [W] Запрос данных из архива ФН по номеру документа.
        ///          Данные доступны через свойства FDI_*
        /// </summary>
        void QueryFiscalDocInfo(int docNum);

        /// <summary>
        /// Печатает произвольный документ из фискального архива по его номеру
        /// </summary>
        void FNPrintDocFromArchive(Int32 docNum);

    }
}
