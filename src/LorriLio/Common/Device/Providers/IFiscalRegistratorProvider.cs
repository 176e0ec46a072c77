using System;
using LorriLio.ClientModel3;

namespace LorriLio.Common.Device.Providers
{
    /// <summary>
    /// Интерфейс работы с фискальным регистратором.
    /// </summary>
    public interface IFiscalRegistratorProvider
    {
        /// <summary>
        /// Получает строку с настройками устройства-драйвера.
        /// </summary>
        string Settings { get; set; }

        /// <summary>
        /// Устанавливает таймаут для операций (в мс).
        /// </summary>
        int OperationTimeout { get; set; }

        /// <summary>
        /// Открыть окно настроек
        /// </summary>
        void OpenSettings();

        /// <summary>
        /// Инициализация
        /// </summary>
        void Initialize();

        /// <summary>
        /// Получить текущие дату и время
        /// </summary>
        DateTime GetDateTime();

        /// <summary>
        /// Read-only: the contract has no setter for this int. It is a separate member from
        /// GetBarcode(), which returns a string, so the two cannot stand in for each other.
        /// </summary>
        int Barcode { get; }

        /// <summary>
        /// Read-only int property. It has no matching Get or Put method in this contract.
        /// </summary>
        int BarcodeArrayStatus { get; }

        /// <summary>
        /// Read-only int. This is not the caption text: GetCaption() returns a string and
        /// PutCaption(string) writes it. Don't swap one for the other.
        /// </summary>
        int Caption { get; }

        /// <summary>
        /// Read-only int. It is a separate member from GetMode() and PutMode(int), and the contract
        /// does not link their values.
        /// </summary>
        int CurrentMode { get; }

        /// <summary>
        /// Read-only int. It is a separate member from the Status property.
        /// </summary>
        int CurrentStatus { get; }

        /// <summary>
        /// Read-only int property with no setter.
        /// </summary>
        int DeviceMetrics { get; }

        /// <summary>
        /// This is the only bool among these read-only properties. GetENVDMode() also returns a
        /// bool, but it is a separate member.
        /// </summary>
        bool ENVDEnabled { get; }

        /// <summary>
        /// Read-only int property with no setter.
        /// </summary>
        int LastSummary { get; }

        /// <summary>
        /// Read-only int. GetLicense() returns a string and GetLicenseNumber() returns an int. Both
        /// are separate members, so don't treat this property as either of them.
        /// </summary>
        int License { get; }

        /// <summary>
        /// Read-only int. GetModemStatus() and GetModemStatusAsync also return an int status code.
        /// The contract does not require them to match this property.
        /// </summary>
        int ModemStatus { get; }

        /// <summary>
        /// Read-only int. Picture numbers are read and written through GetPictureNumber() and
        /// PutPictureNumber(int), not through this property.
        /// </summary>
        int Picture { get; }

        /// <summary>
        /// Read-only int property with no setter.
        /// </summary>
        int PictureArrayStatus { get; }

        /// <summary>
        /// Read-only int. GetPictureState() is a separate int member.
        /// </summary>
        int PictureStatus { get; }

        /// <summary>
        /// Read-only int property. The PIN-pad session is driven by OpenPinPad, ReadPinPad,
        /// WritePinPad and ClosePinPad.
        /// </summary>
        int PinPadStatus { get; }

        /// <summary>
        /// Read-only int property with no setter.
        /// </summary>
        int Range { get; }

        /// <summary>
        /// Read-only int. Table data is written through SetRecord(), which returns an int code, not
        /// through this property.
        /// </summary>
        int Record { get; }

        /// <summary>
        /// Read-only int property. GetRegisterNumber() and PutRegisterNumber(int) are separate
        /// members.
        /// </summary>
        int Register { get; }

        /// <summary>
        /// Read-only int. It is a separate member from CurrentStatus.
        /// </summary>
        int Status { get; }

        /// <summary>
        /// Read-only int. GetSumm() returns a double, so don't read this property as a sum with a
        /// fractional part.
        /// </summary>
        int Summ { get; }

        /// <summary>
        /// Read-only int. Cell data is written through SetTableField(), not through this property.
        /// </summary>
        int TableField { get; }

        /// <summary>
        /// Read-only int property. Tax numbers are set through PutTaxNumber(int).
        /// </summary>
        int TaxNumeration { get; }

        /// <summary>
        /// Read-only int property with no setter.
        /// </summary>
        int UnitVersion { get; }

        int Value { get; }

        /// <summary>
        /// Read-only int. GetWiFiStatus() returns an int status code but is a separate member.
        /// </summary>
        int WiFiStatus { get; }

        /// <summary>
        /// Добавить штрихкода к чеку
        /// </summary>
        int AddBarcode();

        /// <summary>
        /// Добавить штрихкода к чеку
        /// </summary>
        void AddBarcodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить реквизит в начале документа
        /// </summary>
        int AddFiscalProperty();

        /// <summary>
        /// Добавить реквизит в начале документа
        /// </summary>
        void AddFiscalPropertyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить картинку к чеку из внутренней памяти ФР
        /// </summary>
        int AddPicture();

        /// <summary>
        /// Добавить картинку к чеку из внутренней памяти ФР
        /// </summary>
        void AddPictureAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить картинку к чеку из графического файла
        /// </summary>
        int AddPictureFromFile();

        /// <summary>
        /// Добавить картинку к чеку из графического файла
        /// </summary>
        void AddPictureFromFileAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить в последнюю позицию чека текстовое поле
        /// </summary>
        int AddTextField();

        /// <summary>
        /// Добавить в последнюю позицию чека текстовое поле
        /// </summary>
        void AddTextFieldAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Запросить открытие денежного ящика
        /// </summary>
        int AdvancedOpenDrawer();

        /// <summary>
        /// Запросить открытие денежного ящика
        /// </summary>
        void AdvancedOpenDrawerAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отменить документ
        /// </summary>
        int Annulate();

        /// <summary>
        /// Отменить документ
        /// </summary>
        void AnnulateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Применить пользовательские параметры
        /// </summary>
        int ApplySingleSettings();

        /// <summary>
        /// Применить пользовательские параметры
        /// </summary>
        void ApplySingleSettingsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Звуковой сигнал
        /// </summary>
        int Beep();

        /// <summary>
        /// Звуковой сигнал
        /// </summary>
        void BeepAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть документ(Приход)
        /// </summary>
        int BeginAdd();

        /// <summary>
        /// Открыть документ(Приход)
        /// </summary>
        void BeginAddAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть документ без печати
        /// </summary>
        int BeginDocument();

        /// <summary>
        /// Открыть документ без печати
        /// </summary>
        void BeginDocumentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать транзакцию отправки фискального реквизита
        /// </summary>
        int BeginFormFiscalProperty();

        /// <summary>
        /// Сформировать транзакцию отправки фискального реквизита
        /// </summary>
        void BeginFormFiscalPropertyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Напечатать отчёт
        /// </summary>
        int BeginReport();

        /// <summary>
        /// Напечатать отчёт
        /// </summary>
        void BeginReportAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек покупки
        /// </summary>
        int Buy();

        /// <summary>
        /// Сформировать чек покупки
        /// </summary>
        void BuyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек аннулирования покупки
        /// </summary>
        int BuyAnnulate();

        /// <summary>
        /// Сформировать чек аннулирования покупки
        /// </summary>
        void BuyAnnulateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек коррекции покупки
        /// </summary>
        int BuyCorrection();

        /// <summary>
        /// Сформировать чек коррекции покупки
        /// </summary>
        void BuyCorrectionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек возврата покупки
        /// </summary>
        int BuyReturn();

        /// <summary>
        /// Сформировать чек возврата покупки
        /// </summary>
        void BuyReturnAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек коррекции возврата покупки
        /// </summary>
        int BuyReturnCorrection();

        /// <summary>
        /// Сформировать чек коррекции возврата покупки
        /// </summary>
        void BuyReturnCorrectionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отменить чек ККТ
        /// </summary>
        int CancelCheck();

        /// <summary>
        /// Отменить чек ККТ
        /// </summary>
        void CancelCheckAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить наличные в денежный ящик
        /// </summary>
        int CashIncome();

        /// <summary>
        /// Добавить наличные в денежный ящик
        /// </summary>
        void CashIncomeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Операция "выплата"
        /// </summary>
        int CashOutcome();

        /// <summary>
        /// Операция "выплата"
        /// </summary>
        void CashOutcomeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить надбавку
        /// </summary>
        int Charge();

        /// <summary>
        /// Добавить надбавку
        /// </summary>
        void ChargeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Очистить массив штрихкодов
        /// </summary>
        int ClearBarcodeArray();

        /// <summary>
        /// Очистить массив штрихкодов
        /// </summary>
        void ClearBarcodeArrayAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Очистить результаты последней операции
        /// </summary>
        int ClearOutput();

        /// <summary>
        /// Очистить результаты последней операции
        /// </summary>
        void ClearOutputAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Очистить массив картинок
        /// </summary>
        int ClearPictureArray();

        /// <summary>
        /// Очистить массив картинок
        /// </summary>
        void ClearPictureArrayAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Завершить чек
        /// </summary>
        int CloseCheck();

        /// <summary>
        /// Завершить чек
        /// </summary>
        void CloseCheckAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть каталог
        /// </summary>
        int CloseDirectory();

        /// <summary>
        /// Закрыть каталог
        /// </summary>
        void CloseDirectoryAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть файл
        /// </summary>
        int CloseFile();

        /// <summary>
        /// Закрыть файл
        /// </summary>
        void CloseFileAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть сессию с модемом
        /// </summary>
        int CloseModem();

        /// <summary>
        /// Закрыть сессию с модемом
        /// </summary>
        void CloseModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть сессию с PIN-пэдом
        /// </summary>
        int ClosePinPad();

        /// <summary>
        /// Закрыть сессию с PIN-пэдом
        /// </summary>
        void ClosePinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть сессию с Wi-Fi
        /// </summary>
        int CloseWiFi();

        /// <summary>
        /// Закрыть сессию с Wi-Fi
        /// </summary>
        void CloseWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Напечатать строку графической информации из буфера
        /// </summary>
        int ContinuePrint();

        /// <summary>
        /// Напечатать строку графической информации из буфера
        /// </summary>
        void ContinuePrintAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек коррекции
        /// </summary>
        int Correction();

        /// <summary>
        /// Сформировать чек коррекции
        /// </summary>
        void CorrectionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Удалить файл из SD
        /// </summary>
        int DeleteFileFromSD();

        /// <summary>
        /// Удалить файл из SD
        /// </summary>
        void DeleteFileFromSDAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Удалить последний штрихкод из массива
        /// </summary>
        int DeleteLastBarcode();

        /// <summary>
        /// Удалить последний штрихкод из массива
        /// </summary>
        void DeleteLastBarcodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Удалить последнюю картинку из массива
        /// </summary>
        int DeleteLastPicture();

        /// <summary>
        /// Удалить последнюю картинку из массива
        /// </summary>
        void DeleteLastPictureAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Напечатать тестовую графическую картинку
        /// </summary>
        int DemoPrint();

        /// <summary>
        /// Напечатать тестовую графическую картинку
        /// </summary>
        void DemoPrintAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить к операции скидку
        /// </summary>
        int Discount();

        /// <summary>
        /// Добавить к операции скидку
        /// </summary>
        void DiscountAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Активировать ЭКЛЗ
        /// </summary>
        int EKLZActivate();

        /// <summary>
        /// Активировать ЭКЛЗ
        /// </summary>
        void EKLZActivateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть архив электронной ленты защищённой контрольной (ЭЛЗК)
        /// </summary>
        int EKLZCloseArchive();

        /// <summary>
        /// Закрыть архив электронной ленты защищённой контрольной (ЭЛЗК)
        /// </summary>
        void EKLZCloseArchiveAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Вывести информацию о номере модели ЭКЛЗ
        /// </summary>
        int EKLZGetKPK();

        /// <summary>
        /// Вывести информацию о номере модели ЭКЛЗ
        /// </summary>
        void EKLZGetKPKAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Проверить статус ЭЛЗК
        /// </summary>
        int EKLZGetStatus();

        /// <summary>
        /// Проверить статус ЭЛЗК
        /// </summary>
        void EKLZGetStatusAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать результат выполнения операции
        /// </summary>
        int EndAdd();

        /// <summary>
        /// Сформировать результат выполнения операции
        /// </summary>
        void EndAddAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть документ без печати
        /// </summary>
        int EndDocument();

        /// <summary>
        /// Закрыть документ без печати
        /// </summary>
        void EndDocumentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Завершить транзакцию отправки фискального реквизита
        /// </summary>
        int EndFormFiscalProperty();

        /// <summary>
        /// Завершить транзакцию отправки фискального реквизита
        /// </summary>
        void EndFormFiscalPropertyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Закрыть отчет
        /// </summary>
        int EndReport();

        /// <summary>
        /// Закрыть отчет
        /// </summary>
        void EndReportAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Протянуть чековую ленту
        /// </summary>
        int Feed();

        /// <summary>
        /// Протянуть чековую ленту
        /// </summary>
        void FeedAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Зарегистрировать подключённый ККТ
        /// </summary>
        int Fiscalization();

        /// <summary>
        /// Зарегистрировать подключённый ККТ
        /// </summary>
        void FiscalizationAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отрезать чек полностью
        /// </summary>
        int FullCut();

        /// <summary>
        /// Отрезать чек полностью
        /// </summary>
        void FullCutAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Проинициализировать таблицы ККТ
        /// </summary>
        int InitTables();

        /// <summary>
        /// Проинициализировать таблицы ККТ
        /// </summary>
        void InitTablesAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Формирование нового документа
        /// </summary>
        int NewDocument();

        /// <summary>
        /// Формирование нового документа
        /// </summary>
        void NewDocumentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть чек
        /// </summary>
        int OpenCheck();

        /// <summary>
        /// Открыть чек
        /// </summary>
        void OpenCheckAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть каталог
        /// </summary>
        int OpenDirectory();

        /// <summary>
        /// Открыть каталог
        /// </summary>
        void OpenDirectoryAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть денежный ящик
        /// </summary>
        int OpenDrawer();

        /// <summary>
        /// Открыть денежный ящик
        /// </summary>
        void OpenDrawerAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть файл
        /// </summary>
        int OpenFile();

        /// <summary>
        /// Открыть файл
        /// </summary>
        void OpenFileAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть сессию с модемом
        /// </summary>
        int OpenModem();

        /// <summary>
        /// Открыть сессию с модемом
        /// </summary>
        void OpenModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть сессию с PIN-пэдом
        /// </summary>
        int OpenPinPad();

        /// <summary>
        /// Открыть сессию с PIN-пэдом
        /// </summary>
        void OpenPinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть смену
        /// </summary>
        int OpenSession();

        /// <summary>
        /// Открыть смену
        /// </summary>
        void OpenSessionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть сессию с Wi-Fi
        /// </summary>
        int OpenWiFi();

        /// <summary>
        /// Открыть сессию с Wi-Fi
        /// </summary>
        void OpenWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отрезать чек частично
        /// </summary>
        int PartialCut();

        /// <summary>
        /// Отрезать чек частично
        /// </summary>
        void PartialCutAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Зарегистрировать оплату
        /// </summary>
        int Payment();

        /// <summary>
        /// Зарегистрировать оплату
        /// </summary>
        void PaymentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выключить устройства
        /// </summary>
        int PowerOff();

        /// <summary>
        /// Выключить устройства
        /// </summary>
        void PowerOffAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выключить модем
        /// </summary>
        int PowerOffModem();

        /// <summary>
        /// Выключить модем
        /// </summary>
        void PowerOffModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выключить PIN-пэд
        /// </summary>
        int PowerOffPinPad();

        /// <summary>
        /// Выключить PIN-пэд
        /// </summary>
        void PowerOffPinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выключить Wi-Fi модем
        /// </summary>
        int PowerOffWiFi();

        /// <summary>
        /// Выключить Wi-Fi модем
        /// </summary>
        void PowerOffWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Включить модем
        /// </summary>
        int PowerOnModem();

        /// <summary>
        /// Включить модем
        /// </summary>
        void PowerOnModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Включить PIN-пэд
        /// </summary>
        int PowerOnPinPad();

        /// <summary>
        /// Включить PIN-пэд
        /// </summary>
        void PowerOnPinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Включить Wi-Fi модем
        /// </summary>
        int PowerOnWiFi();

        /// <summary>
        /// Включить Wi-Fi модем
        /// </summary>
        void PowerOnWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать штрихкода
        /// </summary>
        int PrintBarcode();

        /// <summary>
        /// Печать штрихкода
        /// </summary>
        void PrintBarcodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать Штрих кода из внутренней памяти ФР по номеру
        /// </summary>
        int PrintBarcodeByNumber();

        /// <summary>
        /// Печать Штрих кода из внутренней памяти ФР по номеру
        /// </summary>
        void PrintBarcodeByNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печатать нижний колонтитул
        /// </summary>
        int PrintFooter();

        /// <summary>
        /// Печатать нижний колонтитул
        /// </summary>
        void PrintFooterAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать строки текста
        /// </summary>
        int PrintFormattedText();

        /// <summary>
        /// Печать строки текста
        /// </summary>
        void PrintFormattedTextAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать верхнего колонтитула
        /// </summary>
        int PrintHeader();

        /// <summary>
        /// Печать верхнего колонтитула
        /// </summary>
        void PrintHeaderAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печатать копию последнего документа
        /// </summary>
        int PrintLastCheckCopy();

        /// <summary>
        /// Печатать копию последнего документа
        /// </summary>
        void PrintLastCheckCopyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать картинки
        /// </summary>
        int PrintPicture();

        /// <summary>
        /// Печать картинки
        /// </summary>
        void PrintPictureAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать картинки из внутренней памяти ФР по номеру
        /// </summary>
        int PrintPictureByNumber();

        /// <summary>
        /// Печать картинки из внутренней памяти ФР по номеру
        /// </summary>
        void PrintPictureByNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать строки
        /// </summary>
        int PrintString();

        /// <summary>
        /// Печать строки
        /// </summary>
        void PrintStringAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Прочитать содержимое каталога
        /// </summary>
        int ReadDirectory();

        /// <summary>
        /// Прочитать содержимое каталога
        /// </summary>
        void ReadDirectoryAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Прочитать содержимое файла
        /// </summary>
        int ReadFile();

        /// <summary>
        /// Прочитать содержимое файла
        /// </summary>
        void ReadFileAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Прочитать фискальный реквизит
        /// </summary>
        int ReadFiscalProperty();

        /// <summary>
        /// Прочитать фискальный реквизит
        /// </summary>
        void ReadFiscalPropertyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Получить данные с Modem
        /// </summary>
        int ReadModem();

        /// <summary>
        /// Получить данные с Modem
        /// </summary>
        void ReadModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Получить данные с PIN-пада
        /// </summary>
        int ReadPinPad();

        /// <summary>
        /// Получить данные с PIN-пада
        /// </summary>
        void ReadPinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Получить данные с Wi-Fi модема
        /// </summary>
        int ReadWiFi();

        /// <summary>
        /// Получить данные с Wi-Fi модема
        /// </summary>
        void ReadWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Зарегистрировать товар (услугу, работу, сбора, платежа, скидки, наценки) на проданное количество
        /// </summary>
        int Registration();

        /// <summary>
        /// Зарегистрировать товар (услугу, работу, сбора, платежа, скидки, наценки) на проданное количество
        /// </summary>
        void RegistrationAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать отчет
        /// </summary>
        int Report();

        /// <summary>
        /// Сформировать отчет
        /// </summary>
        void ReportAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сбросить параметры начислений
        /// </summary>
        int ResetChargeDiscount();

        /// <summary>
        /// Сбросить параметры начислений
        /// </summary>
        void ResetChargeDiscountAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сбросить фискальные аттрибуты
        /// </summary>
        int ResetFiscalProperties();

        /// <summary>
        /// Сбросить фискальные аттрибуты
        /// </summary>
        void ResetFiscalPropertiesAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сбросить параметры логирования
        /// </summary>
        int ResetLogLvl();

        /// <summary>
        /// Сбросить параметры логирования
        /// </summary>
        void ResetLogLvlAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отменить текущий документ
        /// </summary>
        int ResetMode();

        /// <summary>
        /// Отменить текущий документ
        /// </summary>
        void ResetModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сбросить пользовательские параметры
        /// </summary>
        int ResetSingleSettings();

        /// <summary>
        /// Сбросить пользовательские параметры
        /// </summary>
        void ResetSingleSettingsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Обнулить выручку
        /// </summary>
        int ResetSummary();

        /// <summary>
        /// Обнулить выручку
        /// </summary>
        void ResetSummaryAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек возврата
        /// </summary>
        int Return();

        /// <summary>
        /// Сформировать чек возврата
        /// </summary>
        void ReturnAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сформировать чек коррекции возврата
        /// </summary>
        int ReturnCorrection();

        /// <summary>
        /// Сформировать чек коррекции возврата
        /// </summary>
        void ReturnCorrectionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Произвести команду ККТ
        /// </summary>
        int RunCommand();

        /// <summary>
        /// Произвести команду ККТ
        /// </summary>
        void RunCommandAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Произвести команду ККТ по ФН
        /// </summary>
        int RunFNCommand();

        /// <summary>
        /// Произвести команду ККТ по ФН
        /// </summary>
        void RunFNCommandAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить входную надпись для устройства
        /// </summary>
        int SetCaption();

        /// <summary>
        /// Установить входную надпись для устройства
        /// </summary>
        void SetCaptionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить текущую дату
        /// </summary>
        int SetDate();

        /// <summary>
        /// Установить текущую дату
        /// </summary>
        void SetDateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить текущие дату и время
        /// </summary>
        int SetDateTime();

        /// <summary>
        /// Установить текущие дату и время
        /// </summary>
        void SetDateTimeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать лицензию
        /// </summary>
        int SetLicense();

        /// <summary>
        /// Записать лицензию
        /// </summary>
        void SetLicenseAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить параметры логирования
        /// </summary>
        int SetLogLvl();

        /// <summary>
        /// Установить параметры логирования
        /// </summary>
        void SetLogLvlAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Открыть, если надо, текущий документ для продолжения
        /// </summary>
        int SetMode();

        /// <summary>
        /// Открыть, если надо, текущий документ для продолжения
        /// </summary>
        void SetModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить отображения для разделительной точки в сумме
        /// </summary>
        int SetPointPosition();

        /// <summary>
        /// Установить отображения для разделительной точки в сумме
        /// </summary>
        void SetPointPositionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать данные в таблицу
        /// </summary>
        int SetRecord();

        /// <summary>
        /// Записать данные в таблицу
        /// </summary>
        void SetRecordAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать серийный номер
        /// </summary>
        int SetSerialNumber();

        /// <summary>
        /// Записать серийный номер
        /// </summary>
        void SetSerialNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать данные в ячейку таблицы
        /// </summary>
        int SetTableField();

        /// <summary>
        /// Записать данные в ячейку таблицы
        /// </summary>
        void SetTableFieldAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить текущие время
        /// </summary>
        int SetTime();

        /// <summary>
        /// Установить текущие время
        /// </summary>
        void SetTimeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Установить значимые атрибуты устройств
        /// </summary>
        int SetValue();

        /// <summary>
        /// Установить значимые атрибуты устройств
        /// </summary>
        void SetValueAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Показать список всех фискальных реквизитов, а также услуги, поддерживаемые драйвером
        /// </summary>
        int ShowProperties();

        /// <summary>
        /// Показать список всех фискальных реквизитов, а также услуги, поддерживаемые драйвером
        /// </summary>
        void ShowPropertiesAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Подать звуковой сигнал
        /// </summary>
        int Sound();

        /// <summary>
        /// Подать звуковой сигнал
        /// </summary>
        void SoundAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сторнирование операции
        /// </summary>
        int Storno();

        /// <summary>
        /// Сторнирование операции
        /// </summary>
        void StornoAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сторнирование оплаты в чеке
        /// </summary>
        int StornoPayment();

        /// <summary>
        /// Сторнирование оплаты в чеке
        /// </summary>
        void StornoPaymentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сторнирование налога в чеке
        /// </summary>
        int StornoTax();

        /// <summary>
        /// Сторнирование налога в чеке
        /// </summary>
        void StornoTaxAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Добавить сумму налога в чек
        /// </summary>
        int SummTax();

        /// <summary>
        /// Добавить сумму налога в чек
        /// </summary>
        void SummTaxAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Технологическое обнуление ФР
        /// </summary>
        int TechZero();

        /// <summary>
        /// Технологическое обнуление ФР
        /// </summary>
        void TechZeroAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Проверить подключенное устройства
        /// </summary>
        int TestConnector();

        /// <summary>
        /// Проверить подключенное устройства
        /// </summary>
        void TestConnectorAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Передать данные в файл
        /// </summary>
        int WriteData();

        /// <summary>
        /// Передать данные в файл
        /// </summary>
        void WriteDataAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать файл на SD
        /// </summary>
        int WriteFileToSD();

        /// <summary>
        /// Записать файл на SD
        /// </summary>
        void WriteFileToSDAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Записать фискальный реквизит, передавая в транзакцию
        /// </summary>
        int WriteFiscalProperty();

        /// <summary>
        /// Записать фискальный реквизит, передавая в транзакцию
        /// </summary>
        void WriteFiscalPropertyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Запись логов
        /// </summary>
        int WriteLog();

        /// <summary>
        /// Запись логов
        /// </summary>
        void WriteLogAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Запись в Modem
        /// </summary>
        int WriteModem();

        /// <summary>
        /// Запись в Modem
        /// </summary>
        void WriteModemAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Запись в PIN-пад
        /// </summary>
        int WritePinPad();

        /// <summary>
        /// Запись в PIN-пад
        /// </summary>
        void WritePinPadAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Запись в Wi-Fi
        /// </summary>
        int WriteWiFi();

        /// <summary>
        /// Запись в Wi-Fi
        /// </summary>
        void WriteWiFiAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Разрушить объект фискального регистратора.
        /// </summary>
        void Destroy();

        /// <summary>
        /// Unlike every other asynchronous form here, this takes no callback. The caller gets no
        /// result code and no signal when destruction finishes. If ordering matters, use Destroy().
        /// </summary>
        void DestroyAsync();

        /// <summary>
        /// Advanced mode(Расширения)
        /// </summary>
        int GetAdvancedMode();

        /// <summary>
        /// Advanced mode(Расширения)
        /// </summary>
        void GetAdvancedModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выравнивание
        /// </summary>
        int GetAlignment();

        /// <summary>
        /// Выравнивание
        /// </summary>
        void GetAlignmentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Строка ответа ПИН-пэда
        /// </summary>
        string GetAnswerBuffer();

        /// <summary>
        /// Строка ответа ПИН-пэда
        /// </summary>
        void GetAnswerBufferAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Неверный параметр при вызове команды
        /// </summary>
        int GetBadParam();

        /// <summary>
        /// Неверный параметр при вызове команды
        /// </summary>
        void GetBadParamAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Описание неверного параметра при вызове команды
        /// </summary>
        string GetBadParamDescription();

        /// <summary>
        /// Описание неверного параметра при вызове команды
        /// </summary>
        void GetBadParamDescriptionAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Штрихкод
        /// </summary>
        string GetBarcode();

        /// <summary>
        /// Штрихкод
        /// </summary>
        void GetBarcodeAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Столбцов
        /// </summary>
        int GetBarcodeColumns();

        /// <summary>
        /// Столбцов
        /// </summary>
        void GetBarcodeColumnsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Контрольный код штрихкода печатается
        /// </summary>
        bool GetBarcodeControlCode();

        /// <summary>
        /// Контрольный код штрихкода печатается
        /// </summary>
        void GetBarcodeControlCodeAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Коррекция ошибок штрих-кода
        /// </summary>
        int GetBarcodeCorrection();

        /// <summary>
        /// Коррекция ошибок штрих-кода
        /// </summary>
        void GetBarcodeCorrectionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Штрихкод отложенный
        /// </summary>
        bool GetBarcodeDeferredPrint();

        /// <summary>
        /// Штрихкод отложенный
        /// </summary>
        void GetBarcodeDeferredPrintAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Кодировка
        /// </summary>
        int GetBarcodeEncoding();

        /// <summary>
        /// Кодировка
        /// </summary>
        void GetBarcodeEncodingAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Способ кодирования
        /// </summary>
        int GetBarcodeEncodingMode();

        /// <summary>
        /// Способ кодирования
        /// </summary>
        void GetBarcodeEncodingModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Печать штрих-кода в обратном порядке
        /// </summary>
        bool GetBarcodeInvert();

        /// <summary>
        /// Печать штрих-кода в обратном порядке
        /// </summary>
        void GetBarcodeInvertAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Номер
        /// </summary>
        int GetBarcodeNumber();

        /// <summary>
        /// Номер
        /// </summary>
        void GetBarcodeNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Оверлейные коды
        /// </summary>
        bool GetBarcodeOverlay();

        /// <summary>
        /// Оверлейные коды
        /// </summary>
        void GetBarcodeOverlayAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Режим упаковки
        /// </summary>
        int GetBarcodePackingMode();

        /// <summary>
        /// Режим упаковки
        /// </summary>
        void GetBarcodePackingModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Соотношение сторон пикселя
        /// </summary>
        int GetBarcodePixelProportions();

        /// <summary>
        /// Соотношение сторон пикселя
        /// </summary>
        void GetBarcodePixelProportionsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Вид печати штрих-кода
        /// </summary>
        int GetBarcodePrintType();

        /// <summary>
        /// Вид печати штрих-кода
        /// </summary>
        void GetBarcodePrintTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Пропорции
        /// </summary>
        int GetBarcodeProportions();

        /// <summary>
        /// Пропорции
        /// </summary>
        void GetBarcodeProportionsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Строк
        /// </summary>
        int GetBarcodeRows();

        /// <summary>
        /// Строк
        /// </summary>
        void GetBarcodeRowsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип
        /// </summary>
        int GetBarcodeType();

        /// <summary>
        /// Тип
        /// </summary>
        void GetBarcodeTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Символов в кодовом слове
        /// </summary>
        bool GetBarcodeUseCodeWords();

        /// <summary>
        /// Символов в кодовом слове
        /// </summary>
        void GetBarcodeUseCodeWordsAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Столбцов
        /// </summary>
        bool GetBarcodeUseColumns();

        /// <summary>
        /// Столбцов
        /// </summary>
        void GetBarcodeUseColumnsAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        bool GetBarcodeUseCorrection();

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        void GetBarcodeUseCorrectionAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Соотношение сторон
        /// </summary>
        bool GetBarcodeUseProportions();

        /// <summary>
        /// Соотношение сторон
        /// </summary>
        void GetBarcodeUseProportionsAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Строк
        /// </summary>
        bool GetBarcodeUseRows();

        /// <summary>
        /// Строк
        /// </summary>
        void GetBarcodeUseRowsAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Версия
        /// </summary>
        int GetBarcodeVersion();

        /// <summary>
        /// Версия
        /// </summary>
        void GetBarcodeVersionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Уровень батареи
        /// </summary>
        int GetBatteryCharge();

        /// <summary>
        /// Уровень батареи
        /// </summary>
        void GetBatteryChargeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Низкий заряд батареи
        /// </summary>
        bool GetBatteryLow();

        /// <summary>
        /// Низкий заряд батареи
        /// </summary>
        void GetBatteryLowAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Нижний отступ
        /// </summary>
        int GetBottomMargin();

        /// <summary>
        /// Нижний отступ
        /// </summary>
        void GetBottomMarginAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сборка
        /// </summary>
        string GetBuild();

        /// <summary>
        /// Сборка
        /// </summary>
        void GetBuildAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Входная надпись
        /// </summary>
        string GetCaption();

        /// <summary>
        /// Входная надпись
        /// </summary>
        void GetCaptionAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Входная надпись поддерживается
        /// </summary>
        bool GetCaptionIsSupported();

        /// <summary>
        /// Входная надпись поддерживается
        /// </summary>
        void GetCaptionIsSupportedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Входная надпись - имя
        /// </summary>
        string GetCaptionName();

        /// <summary>
        /// Входная надпись - имя
        /// </summary>
        void GetCaptionNameAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Входная надпись - назначение
        /// </summary>
        int GetCaptionPurpose();

        /// <summary>
        /// Входная надпись - назначение
        /// </summary>
        void GetCaptionPurposeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма сдачи
        /// </summary>
        double GetChange();

        /// <summary>
        /// Сумма сдачи
        /// </summary>
        void GetChangeAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Количество символов в строке для графической информации(в символах)
        /// </summary>
        int GetCharLineLength();

        /// <summary>
        /// Количество символов в строке для графической информации(в символах)
        /// </summary>
        void GetCharLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма применения начислений внутри чека
        /// </summary>
        double GetChargeInSession();

        /// <summary>
        /// Сумма применения начислений внутри чека
        /// </summary>
        void GetChargeInSessionAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Номер чека(для печати контрольной ленты)
        /// </summary>
        int GetCheckNumber();

        /// <summary>
        /// Номер чека(для печати контрольной ленты)
        /// </summary>
        void GetCheckNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Наличие чековой ленты
        /// </summary>
        bool GetCheckPaperPresent();

        /// <summary>
        /// Наличие чековой ленты
        /// </summary>
        void GetCheckPaperPresentAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Состояние чека
        /// </summary>
        int GetCheckState();

        /// <summary>
        /// Состояние чека
        /// </summary>
        void GetCheckStateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип чека
        /// </summary>
        int GetCheckType();

        /// <summary>
        /// Тип чека
        /// </summary>
        void GetCheckTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Классификатор
        /// </summary>
        string GetClassifier();

        /// <summary>
        /// Классификатор
        /// </summary>
        void GetClassifierAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Не проверять буфер команд при использовании DLL
        /// </summary>
        bool GetClearFlag();

        /// <summary>
        /// Не проверять буфер команд при использовании DLL
        /// </summary>
        void GetClearFlagAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Дескриптор для CLS объектов
        /// </summary>
        long GetClsPtr();

        /// <summary>
        /// Дескриптор для CLS объектов
        /// </summary>
        void GetClsPtrAsync(ResultEventHandler<long> callback);

        /// <summary>
        /// Кодировка для принтера
        /// </summary>
        int GetCodepage();

        /// <summary>
        /// Кодировка для принтера
        /// </summary>
        void GetCodepageAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Буфер для отправки команд ПИН-пэду
        /// </summary>
        string GetCommandBuffer();

        /// <summary>
        /// Буфер для отправки команд ПИН-пэду
        /// </summary>
        void GetCommandBufferAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Код последней команды
        /// </summary>
        int GetCommandCode();

        /// <summary>
        /// Код последней команды
        /// </summary>
        void GetCommandCodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Наличие контрольной ленты
        /// </summary>
        bool GetControlPaperPresent();

        /// <summary>
        /// Наличие контрольной ленты
        /// </summary>
        void GetControlPaperPresentAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Количество устройств
        /// </summary>
        int GetCount();

        /// <summary>
        /// Количество устройств
        /// </summary>
        void GetCountAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Размерность счетчика
        /// </summary>
        int GetCounterDimension();

        /// <summary>
        /// Размерность счетчика
        /// </summary>
        void GetCounterDimensionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип счетчика
        /// </summary>
        int GetCounterType();

        /// <summary>
        /// Тип счетчика
        /// </summary>
        void GetCounterTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Наличие открытой крышки корпуса
        /// </summary>
        bool GetCoverOpened();

        /// <summary>
        /// Наличие открытой крышки корпуса
        /// </summary>
        void GetCoverOpenedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Дата
        /// </summary>
        DateTime GetDate();

        /// <summary>
        /// Дата
        /// </summary>
        void GetDateAsync(ResultEventHandler<DateTime> callback);

        /// <summary>
        /// Дата окончания периода для отчёта
        /// </summary>
        DateTime GetDateEnd();

        /// <summary>
        /// Дата окончания периода для отчёта
        /// </summary>
        void GetDateEndAsync(ResultEventHandler<DateTime> callback);

        /// <summary>
        /// Номер отдела
        /// </summary>
        int GetDepartment();

        /// <summary>
        /// Номер отдела
        /// </summary>
        void GetDepartmentAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Назначение
        /// </summary>
        int GetDestination();

        /// <summary>
        /// Назначение
        /// </summary>
        void GetDestinationAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Описание устройства
        /// </summary>
        string GetDeviceDescription();

        /// <summary>
        /// Описание устройства
        /// </summary>
        void GetDeviceDescriptionAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Включение устройства
        /// </summary>
        bool GetDeviceEnabled();

        /// <summary>
        /// Включение устройства
        /// </summary>
        void GetDeviceEnabledAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Версия структуры фискального документа, передаваемого в ОФД
        /// </summary>
        int GetDeviceFfdVersion();

        /// <summary>
        /// Версия структуры фискального документа, передаваемого в ОФД
        /// </summary>
        void GetDeviceFfdVersionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Получить текущие настройки драйвера для устройства в виде xml-строки
        /// </summary>
        string GetDeviceSettings();

        /// <summary>
        /// Получить текущие настройки драйвера для устройства в виде xml-строки
        /// </summary>
        void GetDeviceSettingsAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Получить пользовательскую настройку драйвера для устройства
        /// </summary>
        string GetDeviceSingleSetting(string p0);

        /// <summary>
        /// Получить пользовательскую настройку драйвера для устройства
        /// </summary>
        void GetDeviceSingleSettingAsync(string p0, ResultEventHandler<string> callback);

        /// <summary>
        /// Сопоставление пользовательских и стандартных настроек драйвера для устройства
        /// </summary>
        string GetDeviceSingleSettingMapping(string p0);

        /// <summary>
        /// Сопоставление пользовательских и стандартных настроек драйвера для устройства
        /// </summary>
        void GetDeviceSingleSettingMappingAsync(string p0, ResultEventHandler<string> callback);

        /// <summary>
        /// Каталог
        /// </summary>
        string GetDirectory();

        /// <summary>
        /// Каталог
        /// </summary>
        void GetDirectoryAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Сумма применения скидок внутри чека
        /// </summary>
        double GetDiscountInSession();

        /// <summary>
        /// Сумма применения скидок внутри чека
        /// </summary>
        void GetDiscountInSessionAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Номер скидки
        /// </summary>
        int GetDiscountNumber();

        /// <summary>
        /// Номер скидки
        /// </summary>
        void GetDiscountNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип скидки
        /// </summary>
        int GetDiscountType();

        /// <summary>
        /// Тип скидки
        /// </summary>
        void GetDiscountTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер документа начала отчета
        /// </summary>
        int GetDocNumber();

        /// <summary>
        /// Номер документа начала отчета
        /// </summary>
        void GetDocNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер документа окончания отчета
        /// </summary>
        int GetDocNumberEnd();

        /// <summary>
        /// Номер документа окончания отчета
        /// </summary>
        void GetDocNumberEndAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Длительность импульса закрытия денежного ящика (в мс)
        /// </summary>
        int GetDrawerOffTimeout();

        /// <summary>
        /// Длительность импульса закрытия денежного ящика (в мс)
        /// </summary>
        void GetDrawerOffTimeoutAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Количество импульсов открытия денежного ящика
        /// </summary>
        int GetDrawerOnQuantity();

        /// <summary>
        /// Количество импульсов открытия денежного ящика
        /// </summary>
        void GetDrawerOnQuantityAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Пауза между импульсами (в мс)
        /// </summary>
        int GetDrawerOnTimeout();

        /// <summary>
        /// Пауза между импульсами (в мс)
        /// </summary>
        void GetDrawerOnTimeoutAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Наличие открытого денежного ящика
        /// </summary>
        bool GetDrawerOpened();

        /// <summary>
        /// Наличие открытого денежного ящика
        /// </summary>
        void GetDrawerOpenedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Имя DLL драйвера устройства
        /// </summary>
        string GetDriverName();

        /// <summary>
        /// Имя DLL драйвера устройства
        /// </summary>
        void GetDriverNameAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Длительность (в мс)
        /// </summary>
        int GetDuration();

        /// <summary>
        /// Длительность (в мс)
        /// </summary>
        void GetDurationAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Флаги состояния ЭКЛЗ
        /// </summary>
        int GetEKLZFlags();

        /// <summary>
        /// Флаги состояния ЭКЛЗ
        /// </summary>
        void GetEKLZFlagsAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Версия модели ЭКЛЗ
        /// </summary>
        int GetEKLZKPK();

        /// <summary>
        /// Версия модели ЭКЛЗ
        /// </summary>
        void GetEKLZKPKAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер модели ЭКЛЗ
        /// </summary>
        int GetEKLZKPKNumber();

        /// <summary>
        /// Номер модели ЭКЛЗ
        /// </summary>
        void GetEKLZKPKNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Режим ЕНВД
        /// </summary>
        bool GetENVDMode();

        /// <summary>
        /// Режим ЕНВД
        /// </summary>
        void GetENVDModeAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Разрешить проверку суммы расчета против итоговой суммы
        /// </summary>
        bool GetEnableCheckSumm();

        /// <summary>
        /// Разрешить проверку суммы расчета против итоговой суммы
        /// </summary>
        void GetEnableCheckSummAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Код ошибки ифнормации
        /// </summary>
        int GetErrorCode();

        /// <summary>
        /// Код ошибки ифнормации
        /// </summary>
        void GetErrorCodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Информация о ошибке
        /// </summary>
        string GetErrorData();

        /// <summary>
        /// Информация о ошибке
        /// </summary>
        void GetErrorDataAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Код ошибки ФН
        /// </summary>
        int GetFNError();

        /// <summary>
        /// Код ошибки ФН
        /// </summary>
        void GetFNErrorAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Версия структуры фискальных документов в ФН
        /// </summary>
        int GetFNFfdVersion();

        /// <summary>
        /// Версия структуры фискальных документов в ФН
        /// </summary>
        void GetFNFfdVersionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Фискализирован ли ФН
        /// </summary>
        bool GetFNFiscal();

        /// <summary>
        /// Фискализирован ли ФН
        /// </summary>
        void GetFNFiscalAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Состояние ФН
        /// </summary>
        int GetFNState();

        /// <summary>
        /// Состояние ФН
        /// </summary>
        void GetFNStateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Величина горизонтальной подачи
        /// </summary>
        int GetFeedValue();

        /// <summary>
        /// Величина горизонтальной подачи
        /// </summary>
        void GetFeedValueAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Версия структуры фискальных документов
        /// </summary>
        int GetFfdVersion();

        /// <summary>
        /// Версия структуры фискальных документов
        /// </summary>
        void GetFfdVersionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер текстового поля
        /// </summary>
        int GetField();

        /// <summary>
        /// Номер текстового поля
        /// </summary>
        void GetFieldAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип текстового поля
        /// </summary>
        int GetFieldType();

        /// <summary>
        /// Тип текстового поля
        /// </summary>
        void GetFieldTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Имя файла
        /// </summary>
        string GetFileName();

        /// <summary>
        /// Имя файла
        /// </summary>
        void GetFileNameAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Смещение в байтах прочитанной информации от начала файла
        /// </summary>
        int GetFileOffset();

        /// <summary>
        /// Смещение в байтах прочитанной информации от начала файла
        /// </summary>
        void GetFileOffsetAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Режим открытия файла
        /// </summary>
        int GetFileOpenMode();

        /// <summary>
        /// Режим открытия файла
        /// </summary>
        void GetFileOpenModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип открытия файла
        /// </summary>
        int GetFileOpenType();

        /// <summary>
        /// Тип открытия файла
        /// </summary>
        void GetFileOpenTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Количество считанных байтов
        /// </summary>
        int GetFileReadSize();

        /// <summary>
        /// Количество считанных байтов
        /// </summary>
        void GetFileReadSizeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Размер файла
        /// </summary>
        int GetFileSize();

        /// <summary>
        /// Размер файла
        /// </summary>
        void GetFileSizeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Фискальность
        /// </summary>
        bool GetFiscal();

        /// <summary>
        /// Фискальность
        /// </summary>
        void GetFiscalAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Номер записи
        /// </summary>
        int GetFiscalPropertyNumber();

        /// <summary>
        /// Номер записи
        /// </summary>
        void GetFiscalPropertyNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Признак печати
        /// </summary>
        bool GetFiscalPropertyPrint();

        /// <summary>
        /// Признак печати
        /// </summary>
        void GetFiscalPropertyPrintAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Тип фискального реквизита
        /// </summary>
        int GetFiscalPropertyType();

        /// <summary>
        /// Тип фискального реквизита
        /// </summary>
        void GetFiscalPropertyTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Реквизит пользователя
        /// </summary>
        bool GetFiscalPropertyUser();

        /// <summary>
        /// Реквизит пользователя
        /// </summary>
        void GetFiscalPropertyUserAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Значение
        /// </summary>
        string GetFiscalPropertyValue();

        /// <summary>
        /// Значение
        /// </summary>
        void GetFiscalPropertyValueAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Жирный шрифт
        /// </summary>
        bool GetFontBold();

        /// <summary>
        /// Жирный шрифт
        /// </summary>
        void GetFontBoldAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Двойная высота
        /// </summary>
        bool GetFontDblHeight();

        /// <summary>
        /// Двойная высота
        /// </summary>
        void GetFontDblHeightAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Двойная ширина
        /// </summary>
        bool GetFontDblWidth();

        /// <summary>
        /// Двойная ширина
        /// </summary>
        void GetFontDblWidthAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Курсив
        /// </summary>
        bool GetFontItalic();

        /// <summary>
        /// Курсив
        /// </summary>
        void GetFontItalicAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Инверсия
        /// </summary>
        bool GetFontNegative();

        /// <summary>
        /// Инверсия
        /// </summary>
        void GetFontNegativeAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Подчеркивание
        /// </summary>
        bool GetFontUnderline();

        /// <summary>
        /// Подчеркивание
        /// </summary>
        void GetFontUnderlineAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Частота гудка (в Гц)
        /// </summary>
        int GetFrequency();

        /// <summary>
        /// Частота гудка (в Гц)
        /// </summary>
        void GetFrequencyAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Наличие не переданных документов в ОФД
        /// </summary>
        bool GetHasNotSendedDocs();

        /// <summary>
        /// Наличие не переданных документов в ОФД
        /// </summary>
        void GetHasNotSendedDocsAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Высота
        /// </summary>
        int GetHeight();

        /// <summary>
        /// Высота
        /// </summary>
        void GetHeightAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// ИНН
        /// </summary>
        string GetINN();

        /// <summary>
        /// ИНН
        /// </summary>
        void GetINNAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Строка информации
        /// </summary>
        string GetInfoLine();

        /// <summary>
        /// Строка информации
        /// </summary>
        void GetInfoLineAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Яркость
        /// </summary>
        int GetJournalBrightness();

        /// <summary>
        /// Яркость
        /// </summary>
        void GetJournalBrightnessAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип шрифта
        /// </summary>
        int GetJournalFont();

        /// <summary>
        /// Тип шрифта
        /// </summary>
        void GetJournalFontAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        int GetJournalFontHeight();

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        void GetJournalFontHeightAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        int GetJournalLinespacing();

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        void GetJournalLinespacingAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Длина контрольной ленты в символах
        /// </summary>
        int GetJrnCharLineLength();

        /// <summary>
        /// Длина контрольной ленты в символах
        /// </summary>
        void GetJrnCharLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Длина контрольной ленты в mil
        /// </summary>
        int GetJrnPixelLineLength();

        /// <summary>
        /// Длина контрольной ленты в mil
        /// </summary>
        void GetJrnPixelLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Левый отступ
        /// </summary>
        int GetLeftMargin();

        /// <summary>
        /// Левый отступ
        /// </summary>
        void GetLeftMarginAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Регистрационный номер ККТ ЭКЛЗ
        /// </summary>
        string GetLicense();

        /// <summary>
        /// Регистрационный номер ККТ ЭКЛЗ
        /// </summary>
        void GetLicenseAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Дата окончания срока лицензии ЭКЛЗ
        /// </summary>
        string GetLicenseExpiredDate();

        /// <summary>
        /// Дата окончания срока лицензии ЭКЛЗ
        /// </summary>
        void GetLicenseExpiredDateAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Номер лицензии ККТ
        /// </summary>
        int GetLicenseNumber();

        /// <summary>
        /// Номер лицензии ККТ
        /// </summary>
        void GetLicenseNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Действие лицензии ККТ
        /// </summary>
        int GetLicenseValid();

        /// <summary>
        /// Действие лицензии ККТ
        /// </summary>
        void GetLicenseValidAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Параметры логирования
        /// </summary>
        int GetLogLvl();

        /// <summary>
        /// Параметры логирования
        /// </summary>
        void GetLogLvlAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Логический номер
        /// </summary>
        int GetLogicalNumber();

        /// <summary>
        /// Логический номер
        /// </summary>
        void GetLogicalNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Заводской номер
        /// </summary>
        string GetMachineNumber();

        /// <summary>
        /// Заводской номер
        /// </summary>
        void GetMachineNumberAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Объем внутренней памяти
        /// </summary>
        int GetMemory();

        /// <summary>
        /// Объем внутренней памяти
        /// </summary>
        void GetMemoryAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Режим ККТ
        /// </summary>
        int GetMode();

        /// <summary>
        /// Режим ККТ
        /// </summary>
        void GetModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Модель
        /// </summary>
        int GetModel();

        /// <summary>
        /// Модель
        /// </summary>
        void GetModelAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        string GetModemAddress();

        /// <summary>
        /// Адрес устройства
        /// </summary>
        void GetModemAddressAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Тип соединения
        /// </summary>
        int GetModemConnectionType();

        /// <summary>
        /// Тип соединения
        /// </summary>
        void GetModemConnectionTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        long GetModemDevice();

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        void GetModemDeviceAsync(ResultEventHandler<long> callback);

        /// <summary>
        /// Строка ошибки
        /// </summary>
        string GetModemError();

        /// <summary>
        /// Строка ошибки
        /// </summary>
        void GetModemErrorAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Режим работа
        /// </summary>
        int GetModemMode();

        /// <summary>
        /// Режим работа
        /// </summary>
        void GetModemModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Имя оператора
        /// </summary>
        string GetModemOperator();

        /// <summary>
        /// Имя оператора
        /// </summary>
        void GetModemOperatorAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Код порта
        /// </summary>
        int GetModemPort();

        /// <summary>
        /// Код порта
        /// </summary>
        void GetModemPortAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Уровень сигнала сети
        /// </summary>
        int GetModemSignal();

        /// <summary>
        /// Уровень сигнала сети
        /// </summary>
        void GetModemSignalAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Код статуса
        /// </summary>
        int GetModemStatus();

        /// <summary>
        /// Код статуса
        /// </summary>
        void GetModemStatusAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Имя текстового поля
        /// </summary>
        string GetName();

        /// <summary>
        /// Имя текстового поля
        /// </summary>
        void GetNameAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Необходимость ожидания результата команды
        /// </summary>
        bool GetNeedResultFlag();

        /// <summary>
        /// Необходимость ожидания результата команды
        /// </summary>
        void GetNeedResultFlagAsync(ResultEventHandler<bool> callback);

        /// <summary>
        ///  Код ошибки сети
        /// </summary>
        int GetNetworkError();

        /// <summary>
        ///  Код ошибки сети
        /// </summary>
        void GetNetworkErrorAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Код ошибки ОФД
        /// </summary>
        int GetOFDError();

        /// <summary>
        /// Код ошибки ОФД
        /// </summary>
        void GetOFDErrorAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип операции
        /// </summary>
        int GetOperationType();

        /// <summary>
        /// Тип операции
        /// </summary>
        void GetOperationTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Оператор
        /// </summary>
        int GetOperator();

        /// <summary>
        /// Оператор
        /// </summary>
        void GetOperatorAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Отсутствие чековой ленты
        /// </summary>
        bool GetOutOfPaper();

        /// <summary>
        /// Отсутствие чековой ленты
        /// </summary>
        void GetOutOfPaperAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// PLU-номер
        /// </summary>
        int GetPLUNumber();

        /// <summary>
        /// PLU-номер
        /// </summary>
        void GetPLUNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер картинки
        /// </summary>
        int GetPictureNumber();

        /// <summary>
        /// Номер картинки
        /// </summary>
        void GetPictureNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Состояние картинки
        /// </summary>
        int GetPictureState();

        /// <summary>
        /// Состояние картинки
        /// </summary>
        void GetPictureStateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Хэндл устройства ПИН-пэда
        /// </summary>
        long GetPinPadDevice();

        /// <summary>
        /// Хэндл устройства ПИН-пэда
        /// </summary>
        void GetPinPadDeviceAsync(ResultEventHandler<long> callback);

        /// <summary>
        /// Режим работы ПИН-пэда
        /// </summary>
        int GetPinPadMode();

        /// <summary>
        /// Режим работы ПИН-пэда
        /// </summary>
        void GetPinPadModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Ширина контрольной ленты в пикселах(mil)
        /// </summary>
        int GetPixelLineLength();

        /// <summary>
        /// Ширина контрольной ленты в пикселах(mil)
        /// </summary>
        void GetPixelLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип оплаты позиции
        /// </summary>
        int GetPositionPaymentType();

        /// <summary>
        /// Тип оплаты позиции
        /// </summary>
        void GetPositionPaymentTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип количества для позиции
        /// </summary>
        int GetPositionQuantityType();

        /// <summary>
        /// Тип количества для позиции
        /// </summary>
        void GetPositionQuantityTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма позиции
        /// </summary>
        double GetPositionSum();

        /// <summary>
        /// Сумма позиции
        /// </summary>
        void GetPositionSumAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Тип позиции
        /// </summary>
        int GetPositionType();

        /// <summary>
        /// Тип позиции
        /// </summary>
        void GetPositionTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Состояние электропитания
        /// </summary>
        int GetPowerSupplyState();

        /// <summary>
        /// Состояние электропитания
        /// </summary>
        void GetPowerSupplyStateAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип электропитанию
        /// </summary>
        int GetPowerSupplyType();

        /// <summary>
        /// Тип электропитанию
        /// </summary>
        void GetPowerSupplyTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Величина электропитания
        /// </summary>
        double GetPowerSupplyValue();

        /// <summary>
        /// Величина электропитания
        /// </summary>
        void GetPowerSupplyValueAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Цена
        /// </summary>
        double GetPrice();

        /// <summary>
        /// Цена
        /// </summary>
        void GetPriceAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Печать текста под штрих кодом
        /// </summary>
        bool GetPrintBarcodeText();

        /// <summary>
        /// Печать текста под штрих кодом
        /// </summary>
        void GetPrintBarcodeTextAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Печать чека после коррекции
        /// </summary>
        bool GetPrintCheck();

        /// <summary>
        /// Печать чека после коррекции
        /// </summary>
        void GetPrintCheckAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Назначение
        /// </summary>
        int GetPrintPurpose();

        /// <summary>
        /// Назначение
        /// </summary>
        void GetPrintPurposeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Связь с принтером потеряна
        /// </summary>
        bool GetPrinterConnectionFailed();

        /// <summary>
        /// Связь с принтером потеряна
        /// </summary>
        void GetPrinterConnectionFailedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Ошибка отрезчика чека
        /// </summary>
        bool GetPrinterCutMechanismError();

        /// <summary>
        /// Ошибка отрезчика чека
        /// </summary>
        void GetPrinterCutMechanismErrorAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Ошибка механизма печати
        /// </summary>
        bool GetPrinterMechanismError();

        /// <summary>
        /// Ошибка механизма печати
        /// </summary>
        void GetPrinterMechanismErrorAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Перегрев термоголовки принтера
        /// </summary>
        bool GetPrinterOverheatError();

        /// <summary>
        /// Перегрев термоголовки принтера
        /// </summary>
        void GetPrinterOverheatErrorAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Количество
        /// </summary>
        double GetQuantity();

        /// <summary>
        /// Количество
        /// </summary>
        void GetQuantityAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Длина ПД в символах
        /// </summary>
        int GetRcpCharLineLength();

        /// <summary>
        /// Длина ПД в символах
        /// </summary>
        void GetRcpCharLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Длина ПД в пикселах(mil)
        /// </summary>
        int GetRcpPixelLineLength();

        /// <summary>
        /// Длина ПД в пикселах(mil)
        /// </summary>
        void GetRcpPixelLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        ///  Размер блока чтения
        /// </summary>
        int GetReadSize();

        /// <summary>
        ///  Размер блока чтения
        /// </summary>
        void GetReadSizeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Яркость
        /// </summary>
        int GetReceiptBrightness();

        /// <summary>
        /// Яркость
        /// </summary>
        void GetReceiptBrightnessAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип шрифта(А-2 Б-1)
        /// </summary>
        int GetReceiptFont();

        /// <summary>
        /// Тип шрифта(А-2 Б-1)
        /// </summary>
        void GetReceiptFontAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        int GetReceiptFontHeight();

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        void GetReceiptFontHeightAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        int GetReceiptLinespacing();

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        void GetReceiptLinespacingAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Количество регистраций
        /// </summary>
        int GetRegisterNumber();

        /// <summary>
        /// Количество регистраций
        /// </summary>
        void GetRegisterNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Остаток
        /// </summary>
        double GetRemainder();

        /// <summary>
        /// Остаток
        /// </summary>
        void GetRemainderAsync(ResultEventHandler<double> callback);

        /// <summary>
        ///  Тип отчёта
        /// </summary>
        int GetReportType();

        /// <summary>
        ///  Тип отчёта
        /// </summary>
        void GetReportTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Код результирующей ошибки
        /// </summary>
        int GetResultCode();

        /// <summary>
        /// Код результирующей ошибки
        /// </summary>
        void GetResultCodeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Описание результата операции
        /// </summary>
        string GetResultDescription();

        /// <summary>
        /// Описание результата операции
        /// </summary>
        void GetResultDescriptionAsync(ResultEventHandler<string> callback);

        /// <summary>
        ///  Строка для печати
        /// </summary>
        int GetRow();

        /// <summary>
        ///  Строка для печати
        /// </summary>
        void GetRowAsync(ResultEventHandler<int> callback);

        /// <summary>
        ///  Масштаб весов
        /// </summary>
        double GetScale();

        /// <summary>
        ///  Масштаб весов
        /// </summary>
        void GetScaleAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Режим сканера
        /// </summary>
        int GetScannerMode();

        /// <summary>
        /// Режим сканера
        /// </summary>
        void GetScannerModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Хэндл COM-порта
        /// </summary>
        long GetScannerPortHandler();

        /// <summary>
        /// Хэндл COM-порта
        /// </summary>
        void GetScannerPortHandlerAsync(ResultEventHandler<long> callback);

        /// <summary>
        /// Серийный номер драйвера
        /// </summary>
        string GetSerialNumber();

        /// <summary>
        /// Серийный номер драйвера
        /// </summary>
        void GetSerialNumberAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Номер смены(для открытия смены)
        /// </summary>
        int GetSession();

        /// <summary>
        /// Номер смены(для открытия смены)
        /// </summary>
        void GetSessionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер смены(для получения отчета)
        /// </summary>
        int GetSessionEnd();

        /// <summary>
        /// Номер смены(для получения отчета)
        /// </summary>
        void GetSessionEndAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Признак открытой смены
        /// </summary>
        bool GetSessionOpened();

        /// <summary>
        /// Признак открытой смены
        /// </summary>
        void GetSessionOpenedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Ширина для печати слипов в символах
        /// </summary>
        int GetSlipCharLineLength();

        /// <summary>
        /// Ширина для печати слипов в символах
        /// </summary>
        void GetSlipCharLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Ориентация печати документа (поворот на 90 град.)
        /// </summary>
        int GetSlipDocOrientation();

        /// <summary>
        /// Ориентация печати документа (поворот на 90 град.)
        /// </summary>
        void GetSlipDocOrientationAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Ширина для печати слипов в пикселах
        /// </summary>
        int GetSlipPixelLineLength();

        /// <summary>
        /// Ширина для печати слипов в пикселах
        /// </summary>
        void GetSlipPixelLineLengthAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Слот драйвера
        /// </summary>
        int GetSlotNumber();

        /// <summary>
        /// Слот драйвера
        /// </summary>
        void GetSlotNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип итогового счетчика
        /// </summary>
        int GetStepCounterType();

        /// <summary>
        /// Тип итогового счетчика
        /// </summary>
        void GetStepCounterTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма
        /// </summary>
        double GetSumm();

        /// <summary>
        /// Сумма
        /// </summary>
        void GetSummAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Позиция разделительной точки в сумме
        /// </summary>
        int GetSummPointPosition();

        /// <summary>
        /// Позиция разделительной точки в сумме
        /// </summary>
        void GetSummPointPositionAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Таблица
        /// </summary>
        int GetTable();

        /// <summary>
        /// Таблица
        /// </summary>
        void GetTableAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Режим применения налога
        /// </summary>
        int GetTaxMode();

        /// <summary>
        /// Режим применения налога
        /// </summary>
        void GetTaxModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Номер налога
        /// </summary>
        int GetTaxNumber();

        /// <summary>
        /// Номер налога
        /// </summary>
        void GetTaxNumberAsync(ResultEventHandler<int> callback);

        /// <summary>
        ///  Пароль администратора
        /// </summary>
        string GetTaxPassword();

        /// <summary>
        ///  Пароль администратора
        /// </summary>
        void GetTaxPasswordAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Сумма налога (для регистрации)
        /// </summary>
        double GetTaxSum();

        /// <summary>
        /// Сумма налога (для регистрации)
        /// </summary>
        void GetTaxSumAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Режим пробития тестовых чеков
        /// </summary>
        bool GetTestMode();

        /// <summary>
        /// Режим пробития тестовых чеков
        /// </summary>
        void GetTestModeAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Перенос строк при печати
        /// </summary>
        int GetTextWrap();

        /// <summary>
        /// Перенос строк при печати
        /// </summary>
        void GetTextWrapAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Время
        /// </summary>
        DateTime GetTime();

        /// <summary>
        /// Время
        /// </summary>
        void GetTimeAsync(ResultEventHandler<DateTime> callback);

        /// <summary>
        ///  Таймаут ожидания байта подтверждения(в сек)
        /// </summary>
        int GetTimeoutACK();

        /// <summary>
        ///  Таймаут ожидания байта подтверждения(в сек)
        /// </summary>
        void GetTimeoutACKAsync(ResultEventHandler<int> callback);

        /// <summary>
        ///  Таймаут ожидания символа запроса(в сек)
        /// </summary>
        int GetTimeoutENQ();

        /// <summary>
        ///  Таймаут ожидания символа запроса(в сек)
        /// </summary>
        void GetTimeoutENQAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Тип закрытия чека
        /// </summary>
        int GetTypeClose();

        /// <summary>
        /// Тип закрытия чека
        /// </summary>
        void GetTypeCloseAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Модификация ККТ
        /// </summary>
        int GetUnitType();

        /// <summary>
        /// Модификация ККТ
        /// </summary>
        void GetUnitTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Режим печати СНО
        /// </summary>
        bool GetUseOnlyTaxNumber();

        /// <summary>
        /// Режим печати СНО
        /// </summary>
        void GetUseOnlyTaxNumberAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Пароль пользователя
        /// </summary>
        string GetUserPassword();

        /// <summary>
        /// Пароль пользователя
        /// </summary>
        void GetUserPasswordAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Значение
        /// </summary>
        double GetValue();

        /// <summary>
        /// Значение
        /// </summary>
        void GetValueAsync(ResultEventHandler<double> callback);

        /// <summary>
        /// Значение поддерживается
        /// </summary>
        bool GetValueIsSupported();

        /// <summary>
        /// Значение поддерживается
        /// </summary>
        void GetValueIsSupportedAsync(ResultEventHandler<bool> callback);

        /// <summary>
        /// Значение - отображение
        /// </summary>
        string GetValueMapping();

        /// <summary>
        /// Значение - отображение
        /// </summary>
        void GetValueMappingAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Значение - имя
        /// </summary>
        string GetValueName();

        /// <summary>
        /// Значение - имя
        /// </summary>
        void GetValueNameAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Значение - назначение
        /// </summary>
        int GetValuePurpose();

        /// <summary>
        /// Значение - назначение
        /// </summary>
        void GetValuePurposeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Версия DLL - старшее значение
        /// </summary>
        string GetVerHi();

        /// <summary>
        /// Версия DLL - старшее значение
        /// </summary>
        void GetVerHiAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Версия DLL - младшее значение
        /// </summary>
        string GetVerLo();

        /// <summary>
        /// Версия DLL - младшее значение
        /// </summary>
        void GetVerLoAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Строка версии DLL
        /// </summary>
        string GetVersion();

        /// <summary>
        /// Строка версии DLL
        /// </summary>
        void GetVersionAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        string GetWiFiAddress();

        /// <summary>
        /// Адрес устройства
        /// </summary>
        void GetWiFiAddressAsync(ResultEventHandler<string> callback);

        /// <summary>
        /// Тип соединения
        /// </summary>
        int GetWiFiConnectionType();

        /// <summary>
        /// Тип соединения
        /// </summary>
        void GetWiFiConnectionTypeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        long GetWiFiDevice();

        /// <summary>
        /// Хэндл устройства
        /// </summary>
        void GetWiFiDeviceAsync(ResultEventHandler<long> callback);

        /// <summary>
        /// Режим WiFi
        /// </summary>
        int GetWiFiMode();

        /// <summary>
        /// Режим WiFi
        /// </summary>
        void GetWiFiModeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Код порта
        /// </summary>
        int GetWiFiPort();

        /// <summary>
        /// Код порта
        /// </summary>
        void GetWiFiPortAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Код статуса
        /// </summary>
        int GetWiFiStatus();

        /// <summary>
        /// Код статуса
        /// </summary>
        void GetWiFiStatusAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Ширина
        /// </summary>
        int GetWidth();

        /// <summary>
        /// Ширина
        /// </summary>
        void GetWidthAsync(ResultEventHandler<int> callback);

        /// <summary>
        ///  Размер блока записи
        /// </summary>
        int GetWriteSize();

        /// <summary>
        ///  Размер блока записи
        /// </summary>
        void GetWriteSizeAsync(ResultEventHandler<int> callback);

        /// <summary>
        /// Выравнивание
        /// </summary>
        int PutAlignment(int p0);

        /// <summary>
        /// Выравнивание
        /// </summary>
        void PutAlignmentAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Штрихкод
        /// </summary>
        int PutBarcode(string p0);

        /// <summary>
        /// Штрихкод
        /// </summary>
        void PutBarcodeAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Столбцов
        /// </summary>
        int PutBarcodeColumns(int p0);

        /// <summary>
        /// Столбцов
        /// </summary>
        void PutBarcodeColumnsAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Контрольный код штрихкода печатается
        /// </summary>
        int PutBarcodeControlCode(bool p0);

        /// <summary>
        /// Контрольный код штрихкода печатается
        /// </summary>
        void PutBarcodeControlCodeAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Коррекция ошибок штрих-кода
        /// </summary>
        int PutBarcodeCorrection(int p0);

        /// <summary>
        /// Коррекция ошибок штрих-кода
        /// </summary>
        void PutBarcodeCorrectionAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Штрихкод отложенный
        /// </summary>
        int PutBarcodeDeferredPrint(bool p0);

        /// <summary>
        /// Штрихкод отложенный
        /// </summary>
        void PutBarcodeDeferredPrintAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Кодировка
        /// </summary>
        int PutBarcodeEncoding(int p0);

        /// <summary>
        /// Кодировка
        /// </summary>
        void PutBarcodeEncodingAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Способ кодирования
        /// </summary>
        int PutBarcodeEncodingMode(int p0);

        /// <summary>
        /// Способ кодирования
        /// </summary>
        void PutBarcodeEncodingModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Печать штрих-кода в обратном порядке
        /// </summary>
        int PutBarcodeInvert(bool p0);

        /// <summary>
        /// Печать штрих-кода в обратном порядке
        /// </summary>
        void PutBarcodeInvertAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер
        /// </summary>
        int PutBarcodeNumber(int p0);

        /// <summary>
        /// Номер
        /// </summary>
        void PutBarcodeNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Оверлейные коды
        /// </summary>
        int PutBarcodeOverlay(bool p0);

        /// <summary>
        /// Оверлейные коды
        /// </summary>
        void PutBarcodeOverlayAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим упаковки
        /// </summary>
        int PutBarcodePackingMode(int p0);

        /// <summary>
        /// Режим упаковки
        /// </summary>
        void PutBarcodePackingModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Соотношение сторон пикселя
        /// </summary>
        int PutBarcodePixelProportions(int p0);

        /// <summary>
        /// Соотношение сторон пикселя
        /// </summary>
        void PutBarcodePixelProportionsAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Вид печати штрих-кода
        /// </summary>
        int PutBarcodePrintType(int p0);

        /// <summary>
        /// Вид печати штрих-кода
        /// </summary>
        void PutBarcodePrintTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Пропорции
        /// </summary>
        int PutBarcodeProportions(int p0);

        /// <summary>
        /// Пропорции
        /// </summary>
        void PutBarcodeProportionsAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Строк
        /// </summary>
        int PutBarcodeRows(int p0);

        /// <summary>
        /// Строк
        /// </summary>
        void PutBarcodeRowsAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип
        /// </summary>
        int PutBarcodeType(int p0);

        /// <summary>
        /// Тип
        /// </summary>
        void PutBarcodeTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Символов в кодовом слове
        /// </summary>
        int PutBarcodeUseCodeWords(bool p0);

        /// <summary>
        /// Символов в кодовом слове
        /// </summary>
        void PutBarcodeUseCodeWordsAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Столбцов
        /// </summary>
        int PutBarcodeUseColumns(bool p0);

        /// <summary>
        /// Столбцов
        /// </summary>
        void PutBarcodeUseColumnsAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        int PutBarcodeUseCorrection(bool p0);

        /// <summary>
        /// Уровень коррекции ошибок
        /// </summary>
        void PutBarcodeUseCorrectionAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Соотношение сторон
        /// </summary>
        int PutBarcodeUseProportions(bool p0);

        /// <summary>
        /// Соотношение сторон
        /// </summary>
        void PutBarcodeUseProportionsAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Строк
        /// </summary>
        int PutBarcodeUseRows(bool p0);

        /// <summary>
        /// Строк
        /// </summary>
        void PutBarcodeUseRowsAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Версия
        /// </summary>
        int PutBarcodeVersion(int p0);

        /// <summary>
        /// Версия
        /// </summary>
        void PutBarcodeVersionAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Нижний отступ
        /// </summary>
        int PutBottomMargin(int p0);

        /// <summary>
        /// Нижний отступ
        /// </summary>
        void PutBottomMarginAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Входная надпись
        /// </summary>
        int PutCaption(string p0);

        /// <summary>
        /// Входная надпись
        /// </summary>
        void PutCaptionAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Входная надпись - назначение
        /// </summary>
        int PutCaptionPurpose(int p0);

        /// <summary>
        /// Входная надпись - назначение
        /// </summary>
        void PutCaptionPurposeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер чека(для печати контрольной ленты)
        /// </summary>
        int PutCheckNumber(int p0);

        /// <summary>
        /// Номер чека(для печати контрольной ленты)
        /// </summary>
        void PutCheckNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип чека
        /// </summary>
        int PutCheckType(int p0);

        /// <summary>
        /// Тип чека
        /// </summary>
        void PutCheckTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Классификатор
        /// </summary>
        int PutClassifier(string p0);

        /// <summary>
        /// Классификатор
        /// </summary>
        void PutClassifierAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Не проверять буфер команд при использовании DLL
        /// </summary>
        int PutClearFlag(bool p0);

        /// <summary>
        /// Не проверять буфер команд при использовании DLL
        /// </summary>
        void PutClearFlagAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Буфер для отправки команд ПИН-пэду
        /// </summary>
        int PutCommandBuffer(string p0);

        /// <summary>
        /// Буфер для отправки команд ПИН-пэду
        /// </summary>
        void PutCommandBufferAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Количество
        /// </summary>
        int PutCount(int p0);

        /// <summary>
        /// Количество
        /// </summary>
        void PutCountAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Размерность счетчика
        /// </summary>
        int PutCounterDimension(int p0);

        /// <summary>
        /// Размерность счетчика
        /// </summary>
        void PutCounterDimensionAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип счетчика
        /// </summary>
        int PutCounterType(int p0);

        /// <summary>
        /// Тип счетчика
        /// </summary>
        void PutCounterTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Дата
        /// </summary>
        int PutDate(DateTime p0);

        /// <summary>
        /// Дата
        /// </summary>
        void PutDateAsync(DateTime p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Дата окончания периода для отчёта
        /// </summary>
        int PutDateEnd(DateTime p0);

        /// <summary>
        /// Дата окончания периода для отчёта
        /// </summary>
        void PutDateEndAsync(DateTime p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер отдела
        /// </summary>
        int PutDepartment(int p0);

        /// <summary>
        /// Номер отдела
        /// </summary>
        void PutDepartmentAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Назначение
        /// </summary>
        int PutDestination(int p0);

        /// <summary>
        /// Назначение
        /// </summary>
        void PutDestinationAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Включение устройства
        /// </summary>
        int PutDeviceEnabled(bool p0);

        /// <summary>
        /// Включение устройства
        /// </summary>
        void PutDeviceEnabledAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Задать текущие настройки драйвера для устройства в виде xml-строки
        /// </summary>
        int PutDeviceSettings(string p0);

        /// <summary>
        /// Задать текущие настройки драйвера для устройства в виде xml-строки
        /// </summary>
        void PutDeviceSettingsAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        int PutDeviceSingleSetting(string p0, double p1);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        void PutDeviceSingleSettingAsync(string p0, double p1, ResultEventHandler<int> callback);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        int PutDeviceSingleSetting(string p0, int p1);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        void PutDeviceSingleSettingAsync(string p0, int p1, ResultEventHandler<int> callback);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        int PutDeviceSingleSetting(string p0, string p1);

        /// <summary>
        /// Задать пользовательскую настройку драйвера для устройства
        /// </summary>
        void PutDeviceSingleSettingAsync(string p0, string p1, ResultEventHandler<int> callback);

        /// <summary>
        /// Каталог
        /// </summary>
        int PutDirectory(string p0);

        /// <summary>
        /// Каталог
        /// </summary>
        void PutDirectoryAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер скидки
        /// </summary>
        int PutDiscountNumber(int p0);

        /// <summary>
        /// Номер скидки
        /// </summary>
        void PutDiscountNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип скидки
        /// </summary>
        int PutDiscountType(int p0);

        /// <summary>
        /// Тип скидки
        /// </summary>
        void PutDiscountTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер документа начала отчета
        /// </summary>
        int PutDocNumber(int p0);

        /// <summary>
        /// Номер документа начала отчета
        /// </summary>
        void PutDocNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер документа окончания отчета
        /// </summary>
        int PutDocNumberEnd(int p0);

        /// <summary>
        /// Номер документа окончания отчета
        /// </summary>
        void PutDocNumberEndAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Длительность импульса закрытия денежного ящика (в мс)
        /// </summary>
        int PutDrawerOffTimeout(int p0);

        /// <summary>
        /// Длительность импульса закрытия денежного ящика (в мс)
        /// </summary>
        void PutDrawerOffTimeoutAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Количество импульсов открытия денежного ящика
        /// </summary>
        int PutDrawerOnQuantity(int p0);

        /// <summary>
        /// Количество импульсов открытия денежного ящика
        /// </summary>
        void PutDrawerOnQuantityAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Пауза между импульсами (в мс)
        /// </summary>
        int PutDrawerOnTimeout(int p0);

        /// <summary>
        /// Пауза между импульсами (в мс)
        /// </summary>
        void PutDrawerOnTimeoutAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Длительность (в мс)
        /// </summary>
        int PutDuration(int p0);

        /// <summary>
        /// Длительность (в мс)
        /// </summary>
        void PutDurationAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер модели ЭКЛЗ
        /// </summary>
        int PutEKLZKPKNumber(int p0);

        /// <summary>
        /// Номер модели ЭКЛЗ
        /// </summary>
        void PutEKLZKPKNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Разрешить проверку суммы расчета против итоговой суммы
        /// </summary>
        int PutEnableCheckSumm(bool p0);

        /// <summary>
        /// Разрешить проверку суммы расчета против итоговой суммы
        /// </summary>
        void PutEnableCheckSummAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Величина горизонтальной подачи
        /// </summary>
        int PutFeedValue(int p0);

        /// <summary>
        /// Величина горизонтальной подачи
        /// </summary>
        void PutFeedValueAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер текстового поля
        /// </summary>
        int PutField(int p0);

        /// <summary>
        /// Номер текстового поля
        /// </summary>
        void PutFieldAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип текстового поля
        /// </summary>
        int PutFieldType(int p0);

        /// <summary>
        /// Тип текстового поля
        /// </summary>
        void PutFieldTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Имя файла
        /// </summary>
        int PutFileName(string p0);

        /// <summary>
        /// Имя файла
        /// </summary>
        void PutFileNameAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Смещение в байтах прочитанной информации от начала файла
        /// </summary>
        int PutFileOffset(int p0);

        /// <summary>
        /// Смещение в байтах прочитанной информации от начала файла
        /// </summary>
        void PutFileOffsetAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим открытия файла
        /// </summary>
        int PutFileOpenMode(int p0);

        /// <summary>
        /// Режим открытия файла
        /// </summary>
        void PutFileOpenModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип открытия файла
        /// </summary>
        int PutFileOpenType(int p0);

        /// <summary>
        /// Тип открытия файла
        /// </summary>
        void PutFileOpenTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Количество считанных байтов
        /// </summary>
        int PutFileReadSize(int p0);

        /// <summary>
        /// Количество считанных байтов
        /// </summary>
        void PutFileReadSizeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Размер файла
        /// </summary>
        int PutFileSize(int p0);

        /// <summary>
        /// Размер файла
        /// </summary>
        void PutFileSizeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер записи
        /// </summary>
        int PutFiscalPropertyNumber(int p0);

        /// <summary>
        /// Номер записи
        /// </summary>
        void PutFiscalPropertyNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Признак печати
        /// </summary>
        int PutFiscalPropertyPrint(bool p0);

        /// <summary>
        /// Признак печати
        /// </summary>
        void PutFiscalPropertyPrintAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип фискального реквизита
        /// </summary>
        int PutFiscalPropertyType(int p0);

        /// <summary>
        /// Тип фискального реквизита
        /// </summary>
        void PutFiscalPropertyTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Реквизит пользователя
        /// </summary>
        int PutFiscalPropertyUser(bool p0);

        /// <summary>
        /// Реквизит пользователя
        /// </summary>
        void PutFiscalPropertyUserAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Значение
        /// </summary>
        int PutFiscalPropertyValue(string p0);

        /// <summary>
        /// Значение
        /// </summary>
        void PutFiscalPropertyValueAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Жирный шрифт
        /// </summary>
        int PutFontBold(bool p0);

        /// <summary>
        /// Жирный шрифт
        /// </summary>
        void PutFontBoldAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Двойная высота
        /// </summary>
        int PutFontDblHeight(bool p0);

        /// <summary>
        /// Двойная высота
        /// </summary>
        void PutFontDblHeightAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Двойная ширина
        /// </summary>
        int PutFontDblWidth(bool p0);

        /// <summary>
        /// Двойная ширина
        /// </summary>
        void PutFontDblWidthAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Курсив
        /// </summary>
        int PutFontItalic(bool p0);

        /// <summary>
        /// Курсив
        /// </summary>
        void PutFontItalicAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Инверсия
        /// </summary>
        int PutFontNegative(bool p0);

        /// <summary>
        /// Инверсия
        /// </summary>
        void PutFontNegativeAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Подчеркивание
        /// </summary>
        int PutFontUnderline(bool p0);

        /// <summary>
        /// Подчеркивание
        /// </summary>
        void PutFontUnderlineAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Частота гудка (в Гц)
        /// </summary>
        int PutFrequency(int p0);

        /// <summary>
        /// Частота гудка (в Гц)
        /// </summary>
        void PutFrequencyAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Высота
        /// </summary>
        int PutHeight(int p0);

        /// <summary>
        /// Высота
        /// </summary>
        void PutHeightAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// ИНН
        /// </summary>
        int PutINN(string p0);

        /// <summary>
        /// ИНН
        /// </summary>
        void PutINNAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Яркость
        /// </summary>
        int PutJournalBrightness(int p0);

        /// <summary>
        /// Яркость
        /// </summary>
        void PutJournalBrightnessAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип шрифта
        /// </summary>
        int PutJournalFont(int p0);

        /// <summary>
        /// Тип шрифта
        /// </summary>
        void PutJournalFontAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        int PutJournalFontHeight(int p0);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        void PutJournalFontHeightAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        int PutJournalLinespacing(int p0);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        void PutJournalLinespacingAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Левый отступ
        /// </summary>
        int PutLeftMargin(int p0);

        /// <summary>
        /// Левый отступ
        /// </summary>
        void PutLeftMarginAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Регистрационный номер ККТ ЭКЛЗ
        /// </summary>
        int PutLicense(string p0);

        /// <summary>
        /// Регистрационный номер ККТ ЭКЛЗ
        /// </summary>
        void PutLicenseAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер лицензии ККТ
        /// </summary>
        int PutLicenseNumber(int p0);

        /// <summary>
        /// Номер лицензии ККТ
        /// </summary>
        void PutLicenseNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Параметры логирования
        /// </summary>
        int PutLogLvl(int p0);

        /// <summary>
        /// Параметры логирования
        /// </summary>
        void PutLogLvlAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Сообщение для логирования
        /// </summary>
        int PutLogMessage(string p0);

        /// <summary>
        /// Сообщение для логирования
        /// </summary>
        void PutLogMessageAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Логический номер
        /// </summary>
        int PutLogicalNumber(int p0);

        /// <summary>
        /// Логический номер
        /// </summary>
        void PutLogicalNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Заводской номер
        /// </summary>
        int PutMachineNumber(string p0);

        /// <summary>
        /// Заводской номер
        /// </summary>
        void PutMachineNumberAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим ККТ
        /// </summary>
        int PutMode(int p0);

        /// <summary>
        /// Режим ККТ
        /// </summary>
        void PutModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        int PutModemAddress(string p0);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        void PutModemAddressAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип соединения
        /// </summary>
        int PutModemConnectionType(int p0);

        /// <summary>
        /// Тип соединения
        /// </summary>
        void PutModemConnectionTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим работа
        /// </summary>
        int PutModemMode(int p0);

        /// <summary>
        /// Режим работа
        /// </summary>
        void PutModemModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Код порта
        /// </summary>
        int PutModemPort(int p0);

        /// <summary>
        /// Код порта
        /// </summary>
        void PutModemPortAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Имя текстового поля
        /// </summary>
        int PutName(string p0);

        /// <summary>
        /// Имя текстового поля
        /// </summary>
        void PutNameAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Необходимость ожидания результата команды
        /// </summary>
        int PutNeedResultFlag(bool p0);

        /// <summary>
        /// Необходимость ожидания результата команды
        /// </summary>
        void PutNeedResultFlagAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип операции
        /// </summary>
        int PutOperationType(int p0);

        /// <summary>
        /// Тип операции
        /// </summary>
        void PutOperationTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Оператор
        /// </summary>
        int PutOperator(int p0);

        /// <summary>
        /// Оператор
        /// </summary>
        void PutOperatorAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// PLU-номер
        /// </summary>
        int PutPLUNumber(int p0);

        /// <summary>
        /// PLU-номер
        /// </summary>
        void PutPLUNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер картинки
        /// </summary>
        int PutPictureNumber(int p0);

        /// <summary>
        /// Номер картинки
        /// </summary>
        void PutPictureNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим работы ПИН-пэда
        /// </summary>
        int PutPinPadMode(int p0);

        /// <summary>
        /// Режим работы ПИН-пэда
        /// </summary>
        void PutPinPadModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип оплаты позиции
        /// </summary>
        int PutPositionPaymentType(int p0);

        /// <summary>
        /// Тип оплаты позиции
        /// </summary>
        void PutPositionPaymentTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип количества для позиции
        /// </summary>
        int PutPositionQuantityType(int p0);

        /// <summary>
        /// Тип количества для позиции
        /// </summary>
        void PutPositionQuantityTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма позиции
        /// </summary>
        int PutPositionSum(double p0);

        /// <summary>
        /// Сумма позиции
        /// </summary>
        void PutPositionSumAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип позиции
        /// </summary>
        int PutPositionType(int p0);

        /// <summary>
        /// Тип позиции
        /// </summary>
        void PutPositionTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип электропитанию
        /// </summary>
        int PutPowerSupplyType(int p0);

        /// <summary>
        /// Тип электропитанию
        /// </summary>
        void PutPowerSupplyTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Цена
        /// </summary>
        int PutPrice(double p0);

        /// <summary>
        /// Цена
        /// </summary>
        void PutPriceAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Печать текста под штрих кодом
        /// </summary>
        int PutPrintBarcodeText(bool p0);

        /// <summary>
        /// Печать текста под штрих кодом
        /// </summary>
        void PutPrintBarcodeTextAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Печать чека после коррекции
        /// </summary>
        int PutPrintCheck(bool p0);

        /// <summary>
        /// Печать чека после коррекции
        /// </summary>
        void PutPrintCheckAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Назначение
        /// </summary>
        int PutPrintPurpose(int p0);

        /// <summary>
        /// Назначение
        /// </summary>
        void PutPrintPurposeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Количество
        /// </summary>
        int PutQuantity(double p0);

        /// <summary>
        /// Количество
        /// </summary>
        void PutQuantityAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Размер блока чтения
        /// </summary>
        int PutReadSize(int p0);

        /// <summary>
        ///  Размер блока чтения
        /// </summary>
        void PutReadSizeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Яркость
        /// </summary>
        int PutReceiptBrightness(int p0);

        /// <summary>
        /// Яркость
        /// </summary>
        void PutReceiptBrightnessAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип шрифта(А-2 Б-1)
        /// </summary>
        int PutReceiptFont(int p0);

        /// <summary>
        /// Тип шрифта(А-2 Б-1)
        /// </summary>
        void PutReceiptFontAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        int PutReceiptFontHeight(int p0);

        /// <summary>
        /// Высота шрифта в mil
        /// </summary>
        void PutReceiptFontHeightAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        int PutReceiptLinespacing(int p0);

        /// <summary>
        /// Межстрочный интервал в mil
        /// </summary>
        void PutReceiptLinespacingAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Количество регистраций
        /// </summary>
        int PutRegisterNumber(int p0);

        /// <summary>
        /// Количество регистраций
        /// </summary>
        void PutRegisterNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Тип отчёта
        /// </summary>
        int PutReportType(int p0);

        /// <summary>
        ///  Тип отчёта
        /// </summary>
        void PutReportTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Строка для печати
        /// </summary>
        int PutRow(int p0);

        /// <summary>
        ///  Строка для печати
        /// </summary>
        void PutRowAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Масштаб весов
        /// </summary>
        int PutScale(double p0);

        /// <summary>
        ///  Масштаб весов
        /// </summary>
        void PutScaleAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим сканера
        /// </summary>
        int PutScannerMode(int p0);

        /// <summary>
        /// Режим сканера
        /// </summary>
        void PutScannerModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Серийный номер драйвера
        /// </summary>
        int PutSerialNumber(string p0);

        /// <summary>
        /// Серийный номер драйвера
        /// </summary>
        void PutSerialNumberAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер смены(для открытия смены)
        /// </summary>
        int PutSession(int p0);

        /// <summary>
        /// Номер смены(для открытия смены)
        /// </summary>
        void PutSessionAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер смены(для получения отчета)
        /// </summary>
        int PutSessionEnd(int p0);

        /// <summary>
        /// Номер смены(для получения отчета)
        /// </summary>
        void PutSessionEndAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Ориентация печати документа (поворот на 90 град.)
        /// </summary>
        int PutSlipDocOrientation(int p0);

        /// <summary>
        /// Ориентация печати документа (поворот на 90 град.)
        /// </summary>
        void PutSlipDocOrientationAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Слот драйвера
        /// </summary>
        int PutSlotNumber(int p0);

        /// <summary>
        /// Слот драйвера
        /// </summary>
        void PutSlotNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип итогового счетчика
        /// </summary>
        int PutStepCounterType(int p0);

        /// <summary>
        /// Тип итогового счетчика
        /// </summary>
        void PutStepCounterTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма
        /// </summary>
        int PutSumm(double p0);

        /// <summary>
        /// Сумма
        /// </summary>
        void PutSummAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Позиция разделительной точки в сумме
        /// </summary>
        int PutSummPointPosition(int p0);

        /// <summary>
        /// Позиция разделительной точки в сумме
        /// </summary>
        void PutSummPointPositionAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Таблица
        /// </summary>
        int PutTable(int p0);

        /// <summary>
        /// Таблица
        /// </summary>
        void PutTableAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим применения налога
        /// </summary>
        int PutTaxMode(int p0);

        /// <summary>
        /// Режим применения налога
        /// </summary>
        void PutTaxModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Номер налога
        /// </summary>
        int PutTaxNumber(int p0);

        /// <summary>
        /// Номер налога
        /// </summary>
        void PutTaxNumberAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Пароль администратора
        /// </summary>
        int PutTaxPassword(string p0);

        /// <summary>
        ///  Пароль администратора
        /// </summary>
        void PutTaxPasswordAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Сумма налога (для регистрации)
        /// </summary>
        int PutTaxSum(double p0);

        /// <summary>
        /// Сумма налога (для регистрации)
        /// </summary>
        void PutTaxSumAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим пробития тестовых чеков
        /// </summary>
        int PutTestMode(bool p0);

        /// <summary>
        /// Режим пробития тестовых чеков
        /// </summary>
        void PutTestModeAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Перенос строк при печати
        /// </summary>
        int PutTextWrap(int p0);

        /// <summary>
        /// Перенос строк при печати
        /// </summary>
        void PutTextWrapAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Время
        /// </summary>
        int PutTime(DateTime p0);

        /// <summary>
        /// Время
        /// </summary>
        void PutTimeAsync(DateTime p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Таймаут ожидания байта подтверждения(в сек)
        /// </summary>
        int PutTimeoutACK(int p0);

        /// <summary>
        ///  Таймаут ожидания байта подтверждения(в сек)
        /// </summary>
        void PutTimeoutACKAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        ///  Таймаут ожидания символа запроса(в сек)
        /// </summary>
        int PutTimeoutENQ(int p0);

        /// <summary>
        ///  Таймаут ожидания символа запроса(в сек)
        /// </summary>
        void PutTimeoutENQAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип закрытия чека
        /// </summary>
        int PutTypeClose(int p0);

        /// <summary>
        /// Тип закрытия чека
        /// </summary>
        void PutTypeCloseAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Модификация ККТ
        /// </summary>
        int PutUnitType(int p0);

        /// <summary>
        /// Модификация ККТ
        /// </summary>
        void PutUnitTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим печати СНО
        /// </summary>
        int PutUseOnlyTaxNumber(bool p0);

        /// <summary>
        /// Режим печати СНО
        /// </summary>
        void PutUseOnlyTaxNumberAsync(bool p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Пароль пользователя
        /// </summary>
        int PutUserPassword(string p0);

        /// <summary>
        /// Пароль пользователя
        /// </summary>
        void PutUserPasswordAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Значение
        /// </summary>
        int PutValue(double p0);

        /// <summary>
        /// Значение
        /// </summary>
        void PutValueAsync(double p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Значение - назначение
        /// </summary>
        int PutValuePurpose(int p0);

        /// <summary>
        /// Значение - назначение
        /// </summary>
        void PutValuePurposeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        int PutWiFiAddress(string p0);

        /// <summary>
        /// Адрес устройства
        /// </summary>
        void PutWiFiAddressAsync(string p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Тип соединения
        /// </summary>
        int PutWiFiConnectionType(int p0);

        /// <summary>
        /// Тип соединения
        /// </summary>
        void PutWiFiConnectionTypeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Режим WiFi
        /// </summary>
        int PutWiFiMode(int p0);

        /// <summary>
        /// Режим WiFi
        /// </summary>
        void PutWiFiModeAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Код порта
        /// </summary>
        int PutWiFiPort(int p0);

        /// <summary>
        /// Код порта
        /// </summary>
        void PutWiFiPortAsync(int p0, ResultEventHandler<int> callback);

        /// <summary>
        /// Ширина
        /// </summary>
        int PutWidth(int p0);

        /// <summary>
        /// Ширина
        /// </summary>
        void PutWidthAsync(int p0, ResultEventHandler<int> callback);
    }
}
