/*
 * Declares the binder interface of a fiscal service: status and counter queries, registration, day
 * and receipt operations, document lookups, option getters and setters, and printing commands.
 * Every method except GetAidlVersion, IsReady and GetKKTRegisteredName takes an IExceptionCallback
 * as its last argument, and only DirectIO also takes an IAuth. Amounts, totals and item counts
 * travel as strings, while states, counts and type codes travel as ints. Two lookups take a
 * document number and return nothing, while the getters grouped after each of them take no number.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Lanvarel.Drivers.Fiscalcore
{
    public interface IFiscalCore : IInterface, IJavaObject, IDisposable
    {
        /// <summary>
        /// One of three methods with no callback argument; it returns the version as a string
        /// rather than a number.
        /// </summary>
        string GetAidlVersion();

        /// <summary>
        /// Passes a raw command number and a string argument. The IAuth here is the only one taken
        /// anywhere in the interface, and its Exchange answers a string with a string.
        /// </summary>
        void DirectIO(int cmd, string argument, IAuth auth, IExceptionCallback callback);

        /// <summary>
        /// Takes no callback, so here it has no way to report an error other than its bool result.
        /// </summary>
        bool IsReady();

        void SelfTest(IExceptionCallback callback);

        string GetUUID(IExceptionCallback callback);

        string GetFiscalModuleVersion(IExceptionCallback callback);

        string GetLang(IExceptionCallback callback);

        string GetRegNum(IExceptionCallback callback);

        string GetSerial(IExceptionCallback callback);

        string GetAppVersion(IExceptionCallback callback);

        string GetTaxId(IExceptionCallback callback);

        string FNGetNumber(IExceptionCallback callback);

        /// <summary>
        /// State, warning flags and current document type come back as raw ints; this interface
        /// does not define their bit or code meanings.
        /// </summary>
        int FNGetState(IExceptionCallback callback);

        int FNGetWarningFlags(IExceptionCallback callback);

        int FNGetCurrentDocType(IExceptionCallback callback);

        int FNGetDocDataStatus(IExceptionCallback callback);

        string FNGetLastDocDateTime(IExceptionCallback callback);

        string FNGetSoftwareVersion(IExceptionCallback callback);

        int FNGetFirmwareType(IExceptionCallback callback);

        int FNGetLastFDNumber(IExceptionCallback callback);

        string FNGetLifetime(IExceptionCallback callback);

        int FNGetRegistrationsMade(IExceptionCallback callback);

        int FNGetRegistrationsLeft(IExceptionCallback callback);

        string FNGetRegTimeFirst(IExceptionCallback callback);

        /// <summary>
        /// regNum selects one registration by number, as it also does in FNGetRegTaxSystemByNum and
        /// FNGetOpModeByNum further down.
        /// </summary>
        string FNGetRegTimeByNum(int regNum, IExceptionCallback callback);

        int OFDGetConnectionStatus(IExceptionCallback callback);

        int OFDGetQueuedMessagesCount(IExceptionCallback callback);

        bool OFDGetMessageStatus(IExceptionCallback callback);

        int OFDGetFirstQueuedDocNumber(IExceptionCallback callback);

        string OFDGetLastNotSentDocTime(IExceptionCallback callback);

        /// <summary>
        /// Day state comes back as an int code, not a bool; the day number and last receipt number
        /// are ints too.
        /// </summary>
        int GetDayState(IExceptionCallback callback);

        int GetDayNumber(IExceptionCallback callback);

        int GetDayLastReceiptNumber(IExceptionCallback callback);


        void PrintXReport(IExceptionCallback callback);

        string GetDayCanceledTotal(IExceptionCallback callback);

        /// <summary>
        /// counterType selects the counter, and GetDayPayTotal and GetPayTotal take the same int.
        /// The count comes back as an int, while both totals come back as strings.
        /// </summary>
        int GetDayPayCount(int counterType, IExceptionCallback callback);

        string GetDayOpenDateTime(IExceptionCallback callback);

        string GetDayPayTotal(int counterType, IExceptionCallback callback);


        /// <summary>
        /// Tax system, operating mode and agent are passed as int codes, and gambling and lottery
        /// as flags. CorrectRegistration takes the same list with a leading corr_reason.
        /// </summary>
        void Register(string cashier, string inn, string reg_num, int tax, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback);

        void CorrectRegistration(int corr_reason, string cashier, string inn, string reg_num, int tax_code, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback);

        void CloseFiscalMode(IExceptionCallback callback);

        /// <summary>
        /// Both day operations take the cashier name as a plain string argument.
        /// </summary>
        void OpenDay(string cashier, IExceptionCallback callback);

        void CloseDay(string cashier, IExceptionCallback callback);

        void PrintCalculationsReport(IExceptionCallback callback);

        /// <summary>
        /// recType is an int code, and GetRecType on the next line also returns an int.
        /// </summary>
        void OpenRec(int recType, IExceptionCallback callback);
        int GetRecType(IExceptionCallback callback);

        int GetRecState(IExceptionCallback callback);

        void SetTaxationUsing(int tax, IExceptionCallback callback);

        int GetTaxation(IExceptionCallback callback);

        void CloseRec(IExceptionCallback callback);

        /// <summary>
        /// type is an int code and total a string amount; PrintRecItem instead takes count and
        /// total as strings, together with the item name and article.
        /// </summary>
        void PrintRecItemPay(int type, string total, string itemText, IExceptionCallback callback);

        void PrintLine(int align, string line, IExceptionCallback callback);

        void RecVoid(IExceptionCallback callback);

        /// <summary>
        /// Returns the receipt total as a string, matching how amounts are passed into PrintRecItem
        /// and CheckDrawerCash.
        /// </summary>
        string GetRecTotal(IExceptionCallback callback);

        void CheckDrawerCash(string total, IExceptionCallback callback);

        void PrintRecTotal(IExceptionCallback callback);

        void SetItemTaxes(int taxNum, IExceptionCallback callback);

        void SetShowTaxes(bool val, IExceptionCallback callback);

        void PrintRecItem(string count, string total, string itemname, string article, IExceptionCallback callback);

        /// <summary>
        /// Each payment kind (cash, emoney, advance, credit, other) is a separate string amount.
        /// The base document's name, date and number are also strings.
        /// </summary>
        void FNMakeCorrectionRec(int operation, string cash, string emoney, string advance, string credit, string other, int tax, int corrType, string docName, string docDate, string docNum, IExceptionCallback callback);

        /// <summary>
        /// Takes a document number and returns nothing. The OfdOut_ getters that follow take no
        /// number, so their own arguments do not pick the document they describe.
        /// </summary>
        void QueryOFDReceiptByNum(int docnum, IExceptionCallback callback);

        string OfdOut_GetTime(IExceptionCallback callback);

        /// <summary>
        /// Returns a long, while the document number passed to QueryOFDReceiptByNum is an int.
        /// </summary>
        long OfdOut_GetFDNumber(IExceptionCallback callback);

        string OfdOut_GetFiscalSign(IExceptionCallback callback);

        int OfdOut_GetSize(IExceptionCallback callback);

        /// <summary>
        /// Same shape as QueryOFDReceiptByNum: the number goes in here, and the FDI_ getters below
        /// take none.
        /// </summary>
        void QueryFiscalDocInfo(int docNum, IExceptionCallback callback);

        int FDI_GetDocType(IExceptionCallback callback);

        bool FDI_GetConfirmFromOFD(IExceptionCallback callback);

        string FDI_GetDataArray(IExceptionCallback callback);

        void FNPrintDocFromArchive(int docNum, IExceptionCallback callback);


        string GetOfdHost(IExceptionCallback callback);

        int GetOfdPort(IExceptionCallback callback);

        string GetOfdName(IExceptionCallback callback);

        string GetOfdTaxId(IExceptionCallback callback);

        string GetOrgName(IExceptionCallback callback);

        string GetOrgAddress(IExceptionCallback callback);

        string GetPhysicalAddress(IExceptionCallback callback);

        string GetSenderEmail(IExceptionCallback callback);

        string GetReceiptCheckURI(IExceptionCallback callback);

        string GetFNSServerAddress(IExceptionCallback callback);

        string GetCashierTaxId(IExceptionCallback callback);

        bool GetExtendedAutotest(IExceptionCallback callback);

        string GetVendingSerial(IExceptionCallback callback);

        string GetTransferOperatorName(IExceptionCallback callback);

        string GetTransferOperatorTaxId(IExceptionCallback callback);

        string GetTransferOperatorTelNum(IExceptionCallback callback);

        string GetTransferOperatorAddress(IExceptionCallback callback);

        string GetPaymentAgentTelNum(IExceptionCallback callback);

        string GetPaymentAgentOperation(IExceptionCallback callback);

        string GetCommissionAgentTelNum(IExceptionCallback callback);

        string GetContractorTelNum(IExceptionCallback callback);

        /// <summary>
        /// Takes no option value. Each setter from SetOfdHost to SetContractorTelNum carries
        /// exactly one value plus the callback.
        /// </summary>
        void SaveOptions(IExceptionCallback callback);

        void SetOfdHost(string host, IExceptionCallback callback);

        /// <summary>
        /// The port is an int, unlike the string host, and GetOfdPort returns it as an int.
        /// </summary>
        void SetOfdPort(int port, IExceptionCallback callback);

        void SetOfdName(string text, IExceptionCallback callback);

        void SetOfdTaxId(string text, IExceptionCallback callback);

        void SetOrgName(string text, IExceptionCallback callback);

        void SetOrgAddress(string text, IExceptionCallback callback);

        void SetPhysicalAddress(string text, IExceptionCallback callback);

        void SetSenderEmail(string text, IExceptionCallback callback);

        void SetReceiptCheckURI(string text, IExceptionCallback callback);

        void SetFnsServerAddress(string text, IExceptionCallback callback);

        void SetCashierTaxId(string text, IExceptionCallback callback);

        /// <summary>
        /// The only bool among these option setters; GetExtendedAutotest reads it back.
        /// </summary>
        void SetExtendedAutotest(bool newstate, IExceptionCallback callback);

        void SetVendingSerial(string text, IExceptionCallback callback);

        void SetTransferOperatorName(string text, IExceptionCallback callback);

        void SetTransferOperatorTaxId(string text, IExceptionCallback callback);

        void SetTransferOperatorTelNum(string text, IExceptionCallback callback);

        void SetTransferOperatorAddress(string text, IExceptionCallback callback);

        void SetPaymentAgentTelNum(string text, IExceptionCallback callback);

        void SetPaymentAgentOperation(string text, IExceptionCallback callback);

        void SetCommissionAgentTelNum(string text, IExceptionCallback callback);

        void SetContractorTelNum(string text, IExceptionCallback callback);


        /// <summary>
        /// Date and time travel as one string, so the caller must format it; this signature does
        /// not fix the format.
        /// </summary>
        void SetDateTime(string datetime, IExceptionCallback callback);

        void SetSerial(string serial, IExceptionCallback callback);

        void SetUserName(string cashier, IExceptionCallback callback);

        void SetCutType(int newValue, IExceptionCallback callback);

        void SendClientAddress(string addr, IExceptionCallback callback);

        /// <summary>
        /// Takes a JavaList, a .NET wrapper over a Java list, so the lines are passed as Java-side
        /// list elements; SetTrailerLines takes the same type.
        /// </summary>
        void SetHeaderLines(Android.Runtime.JavaList header, IExceptionCallback callback);

        void SetTrailerLines(Android.Runtime.JavaList trailer, IExceptionCallback callback);

        void SetPrePrintHeaderLines(bool newState, IExceptionCallback callback);

        void SetDayCloseAutoPayOut(bool newState, IExceptionCallback callback);

        /// <summary>
        /// align comes after value here, but before the text in PrintLine and before the value in
        /// PrintBarCode.
        /// </summary>
        void PrintQRCode(string value, int align, IExceptionCallback callback);

        /// <summary>
        /// Returns a long, unlike FNGetLastFDNumber, which returns an int. FNGetLastFiscalSign also
        /// returns a long, while OfdOut_GetFiscalSign returns a string.
        /// </summary>
        long FNGetLastFDNum(IExceptionCallback callback);

        long FNGetLastFiscalSign(IExceptionCallback callback);

        /// <summary>
        /// Takes no callback, like GetAidlVersion and IsReady.
        /// </summary>
        string GetKKTRegisteredName();

        void ForcePrintForm(bool printNextDocument, IExceptionCallback callback);

        int FNGetRegTaxSystemByNum(int regNum, IExceptionCallback callback);

        int FNGetOpModeByNum(int regNum, IExceptionCallback callback);

        string GetPayTotal(int counterType, IExceptionCallback callback);

        void PrintBarCode(int type, int align, String value, IExceptionCallback callback);

        void Feed(int count, IExceptionCallback callback);

        /// <summary>
        /// tag is an int number and value a string, so the caller must format any non-text tag
        /// value as text.
        /// </summary>
        void SetTagAttribute(int tag, String value, IExceptionCallback callback);
    }
}
