/*
 * Bridges an IFiscalCore implementation across Android Binder. The abstract stub receives numbered
 * transactions in OnTransact, reads each request Parcel in a fixed field order, calls the matching
 * abstract method and writes a no-exception header plus any result into the reply. The nested
 * Proxy is the mirror image on the client side: it writes the interface token and the arguments in
 * the same order, calls Transact and waits for the reply, then reads the header before the result.
 * AsInterface returns the in-process object when one is registered and a new Proxy otherwise. Both
 * sides share the descriptor string and the numeric Transaction constants, so a field order or
 * code changed on one side must be changed on the other.
 */
using System;
using System.Collections.Generic;
using Com.Lanvarel.Drivers.Fiscalcore;
using Android.OS;
using Android.Graphics;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Content;
using Android.Views;
using Android.Runtime;

namespace Com.Lanvarel.Drivers.Fiscalcore
{
    /// <summary>
    /// Base for the service-side object. A subclass supplies the abstract operations, and the
    /// inherited Binder machinery routes incoming calls to OnTransact. Because the stub is itself
    /// an IFiscalCore, AsInterface can hand it straight back to callers in the same process, and
    /// those callers skip Parcel marshalling.
    /// </summary>
    public abstract class IFiscalCoreStub : Binder, IInterface, IFiscalCore
    {
        /// <summary>
        /// Interface token that every Proxy method writes first and that each handled OnTransact
        /// case, except the descriptor query, checks with EnforceInterface. The constructor also
        /// registers this object under it, so the client and the service must use exactly the same
        /// string or every call is rejected.
        /// </summary>
        private const string descriptor = "com.lanvarel.drivers.fiscalcore.IFiscalCore";

        /// <summary>Construct the stub and attach it to the interface. </summary>

        public IFiscalCoreStub()
        {
            // Registers this object under the descriptor, so QueryLocalInterface on this binder
            // returns it and AsInterface can bypass the Proxy for in-process callers.
            this.AttachInterface(this, descriptor);
        }

        /// <summary>
		/// Cast an IBinder object into an com.lanvarel.drivers.fiscalcore.IFiscalCore interface,
		/// generating a proxy if needed.
		/// </summary>
        public static IFiscalCore AsInterface(IBinder obj)
        {
            // A null binder maps to a null interface rather than to a Proxy around null, so
            // callers must null-check the result before using it.
            if ((obj == null))
            {
                return null;
            }
            // Returns an object only when the binder belongs to this process and an interface was
            // attached to it under the same descriptor, as the constructor does. For a binder from
            // another process the result is null and the code below falls through to the Proxy.
            var iin = obj.QueryLocalInterface(descriptor);
            // The type check keeps the cast safe: a local object attached under this descriptor
            // that does not implement IFiscalCore falls through to the Proxy branch instead of
            // throwing an invalid cast.
            if (((iin != null) && (iin is IFiscalCore)))
            {
                // Same-process case. The caller gets the stub subclass itself, so every call is a
                // direct method call with no Parcel, no transaction code and no ReadException
                // step.
                return ((IFiscalCore)iin);
            }
            // Cross-process case. A new Proxy wraps the remote binder on every call, because
            // nothing here caches one, so calling AsInterface twice gives two wrappers over the
            // same binder.
            return new IFiscalCoreStub.Proxy(obj);
        }

        /// <summary>
        /// The stub is its own binder, so AsBinder returns this. Proxy.AsBinder returns the remote
        /// binder it wraps instead, and either way the caller gets the object that Transact
        /// reaches.
        /// </summary>
        public IBinder AsBinder()
        {
            return this;
        }

        /// <summary>
        /// Abstract operations the service subclass implements. OnTransact reads each request,
        /// calls one of these and writes its return value into the reply. GetAidlVersion, IsReady
        /// and GetKKTRegisteredName are the only three that take no callback, so their requests
        /// hold nothing after the interface token.
        /// </summary>
        public abstract string GetAidlVersion();
        /// <summary>
        /// DirectIO is the only operation whose request carries two binders. The IAuth object is
        /// written before the callback, and the stub reads them in that same order.
        /// </summary>
        public abstract void DirectIO(int cmd, string argument, IAuth auth, IExceptionCallback callback);
        /// <summary>
        /// IsReady returns a bool, which crosses the Parcel as an int: the stub writes 1 for true
        /// and 0 for false, and the Proxy treats any non-zero value as true.
        /// </summary>
        public abstract bool IsReady();
        public abstract void SelfTest(IExceptionCallback callback);
        public abstract string GetUUID(IExceptionCallback callback);
        public abstract string GetFiscalModuleVersion(IExceptionCallback callback);
        public abstract string GetLang(IExceptionCallback callback);
        public abstract string GetRegNum(IExceptionCallback callback);
        public abstract string GetSerial(IExceptionCallback callback);
        public abstract string GetAppVersion(IExceptionCallback callback);
        public abstract string GetTaxId(IExceptionCallback callback);
        public abstract string FNGetNumber(IExceptionCallback callback);
        /// <summary>
        /// Int-returning getters such as this one put a single 32-bit value after the exception
        /// header. What each number means is fixed by the implementation and is not interpreted by
        /// this class.
        /// </summary>
        public abstract int FNGetState(IExceptionCallback callback);
        public abstract int FNGetWarningFlags(IExceptionCallback callback);
        public abstract int FNGetCurrentDocType(IExceptionCallback callback);
        public abstract int FNGetDocDataStatus(IExceptionCallback callback);
        public abstract string FNGetLastDocDateTime(IExceptionCallback callback);
        public abstract string FNGetSoftwareVersion(IExceptionCallback callback);
        public abstract int FNGetFirmwareType(IExceptionCallback callback);
        public abstract int FNGetLastFDNumber(IExceptionCallback callback);
        public abstract string FNGetLifetime(IExceptionCallback callback);
        public abstract int FNGetRegistrationsMade(IExceptionCallback callback);
        public abstract int FNGetRegistrationsLeft(IExceptionCallback callback);
        public abstract string FNGetRegTimeFirst(IExceptionCallback callback);
        /// <summary>
        /// Takes an index ahead of the callback. The stub reads regNum first because
        /// Proxy.FNGetRegTimeByNum writes it first.
        /// </summary>
        public abstract string FNGetRegTimeByNum(int regNum, IExceptionCallback callback);
        public abstract int OFDGetConnectionStatus(IExceptionCallback callback);
        public abstract int OFDGetQueuedMessagesCount(IExceptionCallback callback);
        /// <summary>
        /// Another bool result carried as an int. A subclass returning true makes the stub write 1,
        /// which the Proxy reads back as true.
        /// </summary>
        public abstract bool OFDGetMessageStatus(IExceptionCallback callback);
        public abstract int OFDGetFirstQueuedDocNumber(IExceptionCallback callback);
        public abstract string OFDGetLastNotSentDocTime(IExceptionCallback callback);
        public abstract int GetDayState(IExceptionCallback callback);
        public abstract int GetDayNumber(IExceptionCallback callback);
        public abstract int GetDayLastReceiptNumber(IExceptionCallback callback);
        public abstract void PrintXReport(IExceptionCallback callback);
        public abstract string GetDayCanceledTotal(IExceptionCallback callback);
        /// <summary>
        /// counterType is sent ahead of the callback and reaches the implementation unchanged. This
        /// class imposes no range on it.
        /// </summary>
        public abstract int GetDayPayCount(int counterType, IExceptionCallback callback);
        public abstract string GetDayOpenDateTime(IExceptionCallback callback);
        public abstract string GetDayPayTotal(int counterType, IExceptionCallback callback);
        /// <summary>
        /// Besides FNMakeCorrectionRec, Register has the longest mixed argument list. Its two bools
        /// are sent as ints, so gambling true and lottery false put 1 and then 0 on the wire,
        /// between op_mode and agent.
        /// </summary>
        public abstract void Register(string cashier, string inn, string reg_num, int tax, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback);
        /// <summary>
        /// Takes Register's fields with corr_reason in front. Its stub case reads corr_reason
        /// first, then the rest in Register's order.
        /// </summary>
        public abstract void CorrectRegistration(int corr_reason, string cashier, string inn, string reg_num, int tax_code, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback);
        public abstract void CloseFiscalMode(IExceptionCallback callback);
        public abstract void OpenDay(string cashier, IExceptionCallback callback);
        public abstract void CloseDay(string cashier, IExceptionCallback callback);
        public abstract void PrintCalculationsReport(IExceptionCallback callback);
        public abstract void OpenRec(int recType, IExceptionCallback callback);
        public abstract int GetRecType(IExceptionCallback callback);
        public abstract int GetRecState(IExceptionCallback callback);
        public abstract void SetTaxationUsing(int tax, IExceptionCallback callback);
        public abstract int GetTaxation(IExceptionCallback callback);
        public abstract void CloseRec(IExceptionCallback callback);
        public abstract void PrintRecItemPay(int type, string total, string itemText, IExceptionCallback callback);
        public abstract void PrintLine(int align, string line, IExceptionCallback callback);
        public abstract void RecVoid(IExceptionCallback callback);
        public abstract string GetRecTotal(IExceptionCallback callback);
        public abstract void CheckDrawerCash(string total, IExceptionCallback callback);
        public abstract void PrintRecTotal(IExceptionCallback callback);
        public abstract void SetItemTaxes(int taxNum, IExceptionCallback callback);
        public abstract void SetShowTaxes(bool val, IExceptionCallback callback);
        public abstract void PrintRecItem(string count, string total, string itemname, string article, IExceptionCallback callback);
        /// <summary>
        /// Eleven value arguments plus the callback. The money values are strings, so no numeric
        /// conversion happens in this layer and any format rules belong to the implementation.
        /// </summary>
        public abstract void FNMakeCorrectionRec(int operation, string cash, string emoney, string advance, string credit, string other, int tax, int corrType, string docName, string docDate, string docNum, IExceptionCallback callback);
        public abstract void QueryOFDReceiptByNum(int docnum, IExceptionCallback callback);
        public abstract string OfdOut_GetTime(IExceptionCallback callback);
        /// <summary>
        /// OfdOut_GetFDNumber, FNGetLastFDNum and FNGetLastFiscalSign are the only methods here
        /// with 64-bit results. Both ends use WriteLong and ReadLong for them, and narrowing either
        /// side to int would misread the reply.
        /// </summary>
        public abstract long OfdOut_GetFDNumber(IExceptionCallback callback);
        public abstract string OfdOut_GetFiscalSign(IExceptionCallback callback);
        public abstract int OfdOut_GetSize(IExceptionCallback callback);
        public abstract void QueryFiscalDocInfo(int docNum, IExceptionCallback callback);
        public abstract int FDI_GetDocType(IExceptionCallback callback);
        public abstract bool FDI_GetConfirmFromOFD(IExceptionCallback callback);
        /// <summary>
        /// The data array is returned as a single string, not a Parcel array, so any splitting or
        /// decoding happens in the caller.
        /// </summary>
        public abstract string FDI_GetDataArray(IExceptionCallback callback);
        public abstract void FNPrintDocFromArchive(int docNum, IExceptionCallback callback);
        public abstract string GetOfdHost(IExceptionCallback callback);
        public abstract int GetOfdPort(IExceptionCallback callback);
        public abstract string GetOfdName(IExceptionCallback callback);
        public abstract string GetOfdTaxId(IExceptionCallback callback);
        public abstract string GetOrgName(IExceptionCallback callback);
        public abstract string GetOrgAddress(IExceptionCallback callback);
        public abstract string GetPhysicalAddress(IExceptionCallback callback);
        public abstract string GetSenderEmail(IExceptionCallback callback);
        public abstract string GetReceiptCheckURI(IExceptionCallback callback);
        public abstract string GetFNSServerAddress(IExceptionCallback callback);
        public abstract string GetCashierTaxId(IExceptionCallback callback);
        public abstract bool GetExtendedAutotest(IExceptionCallback callback);
        public abstract string GetVendingSerial(IExceptionCallback callback);
        public abstract string GetTransferOperatorName(IExceptionCallback callback);
        public abstract string GetTransferOperatorTaxId(IExceptionCallback callback);
        public abstract string GetTransferOperatorTelNum(IExceptionCallback callback);
        public abstract string GetTransferOperatorAddress(IExceptionCallback callback);
        public abstract string GetPaymentAgentTelNum(IExceptionCallback callback);
        public abstract string GetPaymentAgentOperation(IExceptionCallback callback);
        public abstract string GetCommissionAgentTelNum(IExceptionCallback callback);
        public abstract string GetContractorTelNum(IExceptionCallback callback);
        /// <summary>
        /// SaveOptions sends only the token and the callback. The Set methods below each send one
        /// value. How the stored settings change is up to the implementation.
        /// </summary>
        public abstract void SaveOptions(IExceptionCallback callback);
        public abstract void SetOfdHost(string host, IExceptionCallback callback);
        public abstract void SetOfdPort(int port, IExceptionCallback callback);
        public abstract void SetOfdName(string text, IExceptionCallback callback);
        public abstract void SetOfdTaxId(string text, IExceptionCallback callback);
        public abstract void SetOrgName(string text, IExceptionCallback callback);
        public abstract void SetOrgAddress(string text, IExceptionCallback callback);
        public abstract void SetPhysicalAddress(string text, IExceptionCallback callback);
        public abstract void SetSenderEmail(string text, IExceptionCallback callback);
        public abstract void SetReceiptCheckURI(string text, IExceptionCallback callback);
        public abstract void SetFnsServerAddress(string text, IExceptionCallback callback);
        public abstract void SetCashierTaxId(string text, IExceptionCallback callback);
        public abstract void SetExtendedAutotest(bool newstate, IExceptionCallback callback);
        public abstract void SetVendingSerial(string text, IExceptionCallback callback);
        public abstract void SetTransferOperatorName(string text, IExceptionCallback callback);
        public abstract void SetTransferOperatorTaxId(string text, IExceptionCallback callback);
        public abstract void SetTransferOperatorTelNum(string text, IExceptionCallback callback);
        public abstract void SetTransferOperatorAddress(string text, IExceptionCallback callback);
        public abstract void SetPaymentAgentTelNum(string text, IExceptionCallback callback);
        public abstract void SetPaymentAgentOperation(string text, IExceptionCallback callback);
        public abstract void SetCommissionAgentTelNum(string text, IExceptionCallback callback);
        public abstract void SetContractorTelNum(string text, IExceptionCallback callback);
        public abstract void SetDateTime(string datetime, IExceptionCallback callback);
        public abstract void SetSerial(string serial, IExceptionCallback callback);
        public abstract void SetUserName(string cashier, IExceptionCallback callback);
        public abstract void SetCutType(int newValue, IExceptionCallback callback);
        public abstract void SendClientAddress(string addr, IExceptionCallback callback);
        /// <summary>
        /// Header and trailer lines travel as a Java string list. The Proxy writes it with
        /// WriteStringList and the stub rebuilds it with CreateStringArrayList, so the lines keep
        /// their order across the call.
        /// </summary>
        public abstract void SetHeaderLines(JavaList header, IExceptionCallback callback);
        public abstract void SetTrailerLines(JavaList trailer, IExceptionCallback callback);
        public abstract void SetPrePrintHeaderLines(bool newState, IExceptionCallback callback);
        public abstract void SetDayCloseAutoPayOut(bool newState, IExceptionCallback callback);
        public abstract void PrintQRCode(string value, int align, IExceptionCallback callback);
        public abstract long FNGetLastFDNum(IExceptionCallback callback);
        public abstract long FNGetLastFiscalSign(IExceptionCallback callback);
        /// <summary>
        /// Like GetAidlVersion and IsReady, this takes no callback, so its stub case reads nothing
        /// after the interface token.
        /// </summary>
        public abstract string GetKKTRegisteredName();
        public abstract void ForcePrintForm(bool printNextDocument, IExceptionCallback callback);
        public abstract int FNGetRegTaxSystemByNum(int regNum, IExceptionCallback callback);
        public abstract int FNGetOpModeByNum(int regNum, IExceptionCallback callback);
        public abstract string GetPayTotal(int counterType, IExceptionCallback callback);
        public abstract void PrintBarCode(int type, int align, string value, IExceptionCallback callback);
        public abstract void Feed(int count, IExceptionCallback callback);
        /// <summary>
        /// The tag goes on the wire before the value. This class does not interpret the tag number.
        /// </summary>
        public abstract void SetTagAttribute(int tag, string value, IExceptionCallback callback);

        /// <summary>Код транзакции запроса дескриптора интерфейса</summary>
        private const int InterfaceTransaction = 1598968902;

        /// <summary>
        /// Server-side dispatcher. For each code it checks the interface token, reads the arguments
        /// in exactly the order the matching Proxy method wrote them, calls the abstract method,
        /// then writes the no-exception header and any result. Returning true tells Binder the code
        /// was handled. flags is never consulted here and is only forwarded to the base class for
        /// codes without a case.
        /// </summary>
        protected override bool OnTransact(int code, Parcel data, Parcel reply, TransactionFlags flags)
        {
            // The cases use the Transaction constants at the end of the class, the same ones the
            // Proxy sends, so renumbering a constant moves the client and the server together.
            switch (code)
            {
                // Descriptor query. It is answered without EnforceInterface and without an
                // exception header: the reply holds just the descriptor string.
                case InterfaceTransaction:
                    {
                        reply.WriteString(descriptor);
                        return true;
                    }
                // The request holds only the interface token. The reply is the exception header
                // followed by the version string, the order in which Proxy.GetAidlVersion reads
                // them.
                case TransactionGetAidlVersion:
                    {
                        // Throws when the caller's token differs from the descriptor, so a client
                        // speaking another interface never reaches GetAidlVersion.
                        data.EnforceInterface(descriptor);
                        // If the implementation throws here, the exception leaves OnTransact
                        // before WriteNoException runs, so this case writes neither a header nor a
                        // result. The same holds for every case below.
                        var _result = GetAidlVersion();
                        // The header has to come before the result because the Proxy calls
                        // ReadException before reading the value. A string written first would be
                        // parsed as the header.
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        return true;
                    }
                // Request layout: token, cmd int, argument string, auth binder, callback binder.
                // DirectIO returns nothing, so the reply holds only the exception header.
                case TransactionDirectIO:
                    {
                        data.EnforceInterface(descriptor);
                        var cmd = data.ReadInt();
                        var argument = data.ReadString();
                        // The IAuth binder is turned back into an interface by its own stub
                        // helper. This read has to come before the callback read to match the
                        // Proxy's write order.
                        var auth = IAuthStub.AsInterface(data.ReadStrongBinder());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        DirectIO(cmd, argument, auth, callback);
                        reply.WriteNoException();
                        data.WriteInt(cmd);
                        data.WriteString(argument);
                        data.WriteStrongBinder((auth != null ? auth.AsBinder() : null));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // IsReady takes no callback, so nothing is read after the token. The bool result
                // is written as 1 or 0.
                case TransactionIsReady:
                    {
                        data.EnforceInterface(descriptor);
                        var _result = IsReady();
                        reply.WriteNoException();
                        // true becomes 1 and false becomes 0. Proxy.IsReady maps any non-zero
                        // value back to true.
                        reply.WriteInt((_result ? 1 : 0));
                        return true;
                    }
                // Reads the token, then the callback binder. SelfTest returns nothing, so the
                // reply is the exception header alone.
                case TransactionSelfTest:
                    {
                        data.EnforceInterface(descriptor);
                        // The callback binder is turned back into an interface with
                        // IExceptionCallbackStub.AsInterface and passed straight to the
                        // implementation. This class never calls it itself.
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SelfTest(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The GetUUID request is the token followed by the callback binder. The reply is
                // the exception header and then the UUID string, which Proxy.GetUUID reads in that
                // order.
                case TransactionGetUUID:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetUUID(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same token-and-callback request as GetUUID. The version string follows the
                // header in the reply.
                case TransactionGetFiscalModuleVersion:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetFiscalModuleVersion(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // GetLang answers with a string, not a numeric code, so the Proxy reads it with
                // ReadString after the header.
                case TransactionGetLang:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetLang(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Token and callback in; header and registration-number string out. The callback
                // goes to the implementation alongside the returned value.
                case TransactionGetRegNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetRegNum(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Serial-number query: one callback binder is read after the token, and one string
                // is written after the header.
                case TransactionGetSerial:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetSerial(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // App version query with the usual token-and-callback request. The version comes
                // back as free text, so any version comparison happens in the caller.
                case TransactionGetAppVersion:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetAppVersion(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The tax id is returned as a string, so its characters arrive exactly as the
                // implementation produced them, leading zeros included.
                case TransactionGetTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTaxId(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Reply is header plus string. The request is the token and callback, like the
                // other getters that take no index.
                case TransactionFNGetNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetNumber(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // First of the int getters. The state goes out with WriteInt after the header, and
                // Proxy.FNGetState reads it with ReadInt.
                case TransactionFNGetState:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetState(callback);
                        reply.WriteNoException();
                        // WriteInt carries all 32 bits, so negative or large codes reach the
                        // caller unchanged.
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The warning flags come back as one int. Any meaning given to its bits is up to
                // the implementation, and this case passes the value through untouched.
                case TransactionFNGetWarningFlags:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetWarningFlags(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Current document type query: token and callback in, one int out after the
                // header.
                case TransactionFNGetCurrentDocType:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetCurrentDocType(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same int reply layout as FNGetCurrentDocType, under its own code.
                case TransactionFNGetDocDataStatus:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetDocDataStatus(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The last document date and time is returned as a string. Neither side of the
                // Parcel parses or checks its format.
                case TransactionFNGetLastDocDateTime:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetLastDocDateTime(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The software version comes back as a string after the header, read by the Proxy
                // with ReadString.
                case TransactionFNGetSoftwareVersion:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetSoftwareVersion(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Int reply. The Proxy reads it with ReadInt right after ReadException.
                case TransactionFNGetFirmwareType:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetFirmwareType(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Returns a 32-bit int, whereas FNGetLastFDNum further down returns a long. For
                // each code the write width here matches the read width in the Proxy.
                case TransactionFNGetLastFDNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetLastFDNumber(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The lifetime is sent as a string, so its format is whatever the implementation
                // produces.
                case TransactionFNGetLifetime:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetLifetime(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Registrations made: an int reply after the header.
                case TransactionFNGetRegistrationsMade:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetRegistrationsMade(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Registrations left uses the same int layout under its own code, so reading both
                // counters takes two round trips.
                case TransactionFNGetRegistrationsLeft:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetRegistrationsLeft(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The first registration time is a string reply. Nothing here checks or parses it.
                case TransactionFNGetRegTimeFirst:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetRegTimeFirst(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // regNum is read right after the token and before the callback, matching the
                // Proxy's write order. The reply is the header, then a string.
                case TransactionFNGetRegTimeByNum:
                    {
                        data.EnforceInterface(descriptor);
                        // regNum is not range-checked here. How an unknown index is handled
                        // depends entirely on the implementation.
                        var regNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetRegTimeByNum(regNum, callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteInt(regNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The connection status is reported as an int code after the header.
                case TransactionOFDGetConnectionStatus:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OFDGetConnectionStatus(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The queue length comes back as one int after the header. Zero is transmitted
                // like any other value.
                case TransactionOFDGetQueuedMessagesCount:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OFDGetQueuedMessagesCount(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The bool result is flattened to 1 or 0 before writing, since the reply carries
                // it as an int.
                case TransactionOFDGetMessageStatus:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OFDGetMessageStatus(callback);
                        reply.WriteNoException();
                        reply.WriteInt((_result ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Int reply after the header, read by the Proxy with ReadInt.
                case TransactionOFDGetFirstQueuedDocNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OFDGetFirstQueuedDocNumber(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply. Any timestamp format is the implementation's choice.
                case TransactionOFDGetLastNotSentDocTime:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OFDGetLastNotSentDocTime(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The day state is returned as an int code. The case itself reads only the token
                // and the callback.
                case TransactionGetDayState:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayState(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Day number as an int reply. Like the other getters, the request carries only the
                // token and the callback.
                case TransactionGetDayNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayNumber(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The last receipt number of the day comes back as an int reply, under a code
                // separate from the FD number getters.
                case TransactionGetDayLastReceiptNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayLastReceiptNumber(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // PrintXReport returns nothing. The reply is the exception header alone, which the
                // Proxy reads to learn whether the call raised an exception.
                case TransactionPrintXReport:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintXReport(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The cancelled total is carried as a string, so no floating-point conversion
                // happens in this layer.
                case TransactionGetDayCanceledTotal:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayCanceledTotal(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // counterType is read before the callback. The reply is the header, then an int
                // count.
                case TransactionGetDayPayCount:
                    {
                        data.EnforceInterface(descriptor);
                        var counterType = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayPayCount(counterType, callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteInt(counterType);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The open date and time is a string reply after the header.
                case TransactionGetDayOpenDateTime:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayOpenDateTime(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Like GetDayPayCount, counterType comes before the callback, but this reply
                // carries a string total instead of an int.
                case TransactionGetDayPayTotal:
                    {
                        data.EnforceInterface(descriptor);
                        var counterType = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetDayPayTotal(counterType, callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteInt(counterType);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Register request: token; cashier, inn and reg_num strings; tax and op_mode ints;
                // gambling and lottery as ints; agent int; callback binder. The reply is the
                // exception header only.
                case TransactionRegister:
                    {
                        data.EnforceInterface(descriptor);
                        var cashier = data.ReadString();
                        var inn = data.ReadString();
                        var reg_num = data.ReadString();
                        var tax = data.ReadInt();
                        var op_mode = data.ReadInt();
                        // 0 != ReadInt turns the int back into a bool, so the Proxy's 1 reads as
                        // true and 0 as false. Any other non-zero value would also read as true.
                        var gambling = (0 != data.ReadInt());
                        var lottery = (0 != data.ReadInt());
                        var agent = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        Register(cashier, inn, reg_num, tax, op_mode, gambling, lottery, agent, callback);
                        reply.WriteNoException();
                        data.WriteString(cashier);
                        data.WriteString(inn);
                        data.WriteString(reg_num);
                        data.WriteInt(tax);
                        data.WriteInt(op_mode);
                        data.WriteInt((gambling ? 1 : 0));
                        data.WriteInt((lottery ? 1 : 0));
                        data.WriteInt(agent);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Reads corr_reason first, then the same eight values and the callback that the
                // Register case reads, in the same order.
                case TransactionCorrectRegistration:
                    {
                        data.EnforceInterface(descriptor);
                        var corr_reason = data.ReadInt();
                        var cashier = data.ReadString();
                        var inn = data.ReadString();
                        var reg_num = data.ReadString();
                        var tax_code = data.ReadInt();
                        var op_mode = data.ReadInt();
                        // Same bool decoding as Register: the Proxy writes 1 or 0 and any non-zero
                        // value reads as true.
                        var gambling = (0 != data.ReadInt());
                        var lottery = (0 != data.ReadInt());
                        var agent = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        CorrectRegistration(corr_reason, cashier, inn, reg_num, tax_code, op_mode, gambling, lottery, agent, callback);
                        reply.WriteNoException();
                        data.WriteInt(corr_reason);
                        data.WriteString(cashier);
                        data.WriteString(inn);
                        data.WriteString(reg_num);
                        data.WriteInt(tax_code);
                        data.WriteInt(op_mode);
                        data.WriteInt((gambling ? 1 : 0));
                        data.WriteInt((lottery ? 1 : 0));
                        data.WriteInt(agent);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The CloseFiscalMode request is just the token and the callback. No value is
                // returned.
                case TransactionCloseFiscalMode:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        CloseFiscalMode(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Reads the cashier string before the callback. The reply is the header only.
                case TransactionOpenDay:
                    {
                        data.EnforceInterface(descriptor);
                        var cashier = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        OpenDay(cashier, callback);
                        reply.WriteNoException();
                        data.WriteString(cashier);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same layout as OpenDay: cashier string, then callback.
                case TransactionCloseDay:
                    {
                        data.EnforceInterface(descriptor);
                        var cashier = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        CloseDay(cashier, callback);
                        reply.WriteNoException();
                        data.WriteString(cashier);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Token and callback only. The reply is the exception header.
                case TransactionPrintCalculationsReport:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintCalculationsReport(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The recType int comes before the callback. OpenRec returns nothing.
                case TransactionOpenRec:
                    {
                        data.EnforceInterface(descriptor);
                        var recType = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        OpenRec(recType, callback);
                        reply.WriteNoException();
                        data.WriteInt(recType);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The receipt type is an int reply after the header.
                case TransactionGetRecType:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetRecType(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The receipt state is an int reply, read by the Proxy with ReadInt.
                case TransactionGetRecState:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetRecState(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // tax int, then the callback. No value is returned.
                case TransactionSetTaxationUsing:
                    {
                        data.EnforceInterface(descriptor);
                        var tax = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTaxationUsing(tax, callback);
                        reply.WriteNoException();
                        data.WriteInt(tax);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Int reply under a code separate from SetTaxationUsing, so setting and then
                // reading the value takes two round trips.
                case TransactionGetTaxation:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTaxation(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // CloseRec sends only the token and the callback. The reply holds just the header.
                case TransactionCloseRec:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        CloseRec(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Reads the type int, then the total and itemText strings, then the callback, in
                // the Proxy's write order.
                case TransactionPrintRecItemPay:
                    {
                        data.EnforceInterface(descriptor);
                        var type = data.ReadInt();
                        var total = data.ReadString();
                        var itemText = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintRecItemPay(type, total, itemText, callback);
                        reply.WriteNoException();
                        data.WriteInt(type);
                        data.WriteString(total);
                        data.WriteString(itemText);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The align int comes before the line string. Swapping these reads would throw
                // every later field out of step with what the Proxy wrote.
                case TransactionPrintLine:
                    {
                        data.EnforceInterface(descriptor);
                        var align = data.ReadInt();
                        var line = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintLine(align, line, callback);
                        reply.WriteNoException();
                        data.WriteInt(align);
                        data.WriteString(line);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // RecVoid: token and callback in, header out.
                case TransactionRecVoid:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        RecVoid(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The receipt total comes back as a string after the header.
                case TransactionGetRecTotal:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetRecTotal(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // total string, then the callback. Nothing is returned.
                case TransactionCheckDrawerCash:
                    {
                        data.EnforceInterface(descriptor);
                        var total = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        CheckDrawerCash(total, callback);
                        reply.WriteNoException();
                        data.WriteString(total);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Token and callback only. The reply is the header.
                case TransactionPrintRecTotal:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintRecTotal(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // taxNum int, then the callback.
                case TransactionSetItemTaxes:
                    {
                        data.EnforceInterface(descriptor);
                        var taxNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetItemTaxes(taxNum, callback);
                        reply.WriteNoException();
                        data.WriteInt(taxNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // val arrives as an int and is converted with 0 != ReadInt, so 1 gives true and 0
                // gives false.
                case TransactionSetShowTaxes:
                    {
                        data.EnforceInterface(descriptor);
                        var val = (0 != data.ReadInt());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetShowTaxes(val, callback);
                        reply.WriteNoException();
                        data.WriteInt((val ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Reads four strings in the order count, total, itemname, article, then the
                // callback. Quantity and price stay strings, so parsing them is the
                // implementation's job.
                case TransactionPrintRecItem:
                    {
                        data.EnforceInterface(descriptor);
                        var count = data.ReadString();
                        var total = data.ReadString();
                        var itemname = data.ReadString();
                        var article = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintRecItem(count, total, itemname, article, callback);
                        reply.WriteNoException();
                        data.WriteString(count);
                        data.WriteString(total);
                        data.WriteString(itemname);
                        data.WriteString(article);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Longest request: operation int; five money strings (cash, emoney, advance,
                // credit, other); tax and corrType ints; docName, docDate and docNum strings; then
                // the callback. Every read must match Proxy.FNMakeCorrectionRec's write order
                // exactly.
                case TransactionFNMakeCorrectionRec:
                    {
                        data.EnforceInterface(descriptor);
                        var operation = data.ReadInt();
                        var cash = data.ReadString();
                        var emoney = data.ReadString();
                        var advance = data.ReadString();
                        var credit = data.ReadString();
                        var other = data.ReadString();
                        var tax = data.ReadInt();
                        var corrType = data.ReadInt();
                        var docName = data.ReadString();
                        var docDate = data.ReadString();
                        var docNum = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        FNMakeCorrectionRec(operation, cash, emoney, advance, credit, other, tax, corrType, docName, docDate, docNum, callback);
                        reply.WriteNoException();
                        data.WriteInt(operation);
                        data.WriteString(cash);
                        data.WriteString(emoney);
                        data.WriteString(advance);
                        data.WriteString(credit);
                        data.WriteString(other);
                        data.WriteInt(tax);
                        data.WriteInt(corrType);
                        data.WriteString(docName);
                        data.WriteString(docDate);
                        data.WriteString(docNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // docnum int, then the callback. The call returns nothing, and the OfdOut getters
                // that follow are separate codes.
                case TransactionQueryOFDReceiptByNum:
                    {
                        data.EnforceInterface(descriptor);
                        var docnum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        QueryOFDReceiptByNum(docnum, callback);
                        reply.WriteNoException();
                        data.WriteInt(docnum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionOfdOut_GetTime:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OfdOut_GetTime(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // One of the three long replies. It is written with WriteLong, so the Proxy must
                // use ReadLong to take all 64 bits.
                case TransactionOfdOut_GetFDNumber:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OfdOut_GetFDNumber(callback);
                        reply.WriteNoException();
                        reply.WriteLong(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // This code returns the fiscal sign as a string, while FNGetLastFiscalSign returns
                // one as a long. Each code keeps its own encoding.
                case TransactionOfdOut_GetFiscalSign:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OfdOut_GetFiscalSign(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Int reply after the header.
                case TransactionOfdOut_GetSize:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = OfdOut_GetSize(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // docNum int, then the callback. The FDI getters that follow are separate codes.
                case TransactionQueryFiscalDocInfo:
                    {
                        data.EnforceInterface(descriptor);
                        var docNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        QueryFiscalDocInfo(docNum, callback);
                        reply.WriteNoException();
                        data.WriteInt(docNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Int reply after the header.
                case TransactionFDI_GetDocType:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FDI_GetDocType(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Bool reply, written as 1 or 0.
                case TransactionFDI_GetConfirmFromOFD:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FDI_GetConfirmFromOFD(callback);
                        reply.WriteNoException();
                        reply.WriteInt((_result ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The data array comes back as one string, read by the Proxy with ReadString.
                case TransactionFDI_GetDataArray:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FDI_GetDataArray(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // docNum int, then the callback. The reply holds only the header.
                case TransactionFNPrintDocFromArchive:
                    {
                        data.EnforceInterface(descriptor);
                        var docNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        FNPrintDocFromArchive(docNum, callback);
                        reply.WriteNoException();
                        data.WriteInt(docNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The host comes back as a string after the header.
                case TransactionGetOfdHost:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOfdHost(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The port comes back as an int. No range such as 0 to 65535 is enforced here.
                case TransactionGetOfdPort:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOfdPort(callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionGetOfdName:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOfdName(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionGetOfdTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOfdTaxId(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The organisation name comes back as a string reply.
                case TransactionGetOrgName:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOrgName(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The organisation address comes back as a string reply.
                case TransactionGetOrgAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetOrgAddress(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The physical address comes back as a string reply.
                case TransactionGetPhysicalAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetPhysicalAddress(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The sender email comes back as a string. Its format is not checked.
                case TransactionGetSenderEmail:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetSenderEmail(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The check URI comes back as a string. It is not parsed as a URI here.
                case TransactionGetReceiptCheckURI:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetReceiptCheckURI(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionGetFNSServerAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetFNSServerAddress(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The cashier tax id comes back as a string, so its characters are kept exactly as
                // produced.
                case TransactionGetCashierTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetCashierTaxId(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The bool reply is flattened to 1 or 0.
                case TransactionGetExtendedAutotest:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetExtendedAutotest(callback);
                        reply.WriteNoException();
                        reply.WriteInt((_result ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionGetVendingSerial:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetVendingSerial(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The transfer operator name comes back as a string reply.
                case TransactionGetTransferOperatorName:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTransferOperatorName(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The transfer operator tax id comes back as a string reply.
                case TransactionGetTransferOperatorTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTransferOperatorTaxId(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The transfer operator phone number comes back as a string reply.
                case TransactionGetTransferOperatorTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTransferOperatorTelNum(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The transfer operator address comes back as a string reply.
                case TransactionGetTransferOperatorAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetTransferOperatorAddress(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The payment agent phone number comes back as a string reply.
                case TransactionGetPaymentAgentTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetPaymentAgentTelNum(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The payment agent operation comes back as free text.
                case TransactionGetPaymentAgentOperation:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetPaymentAgentOperation(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // String reply after the header.
                case TransactionGetCommissionAgentTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetCommissionAgentTelNum(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The last of the string getters: token and callback in, header and string out.
                case TransactionGetContractorTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetContractorTelNum(callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // SaveOptions: token and callback in, header out. The Set cases that follow each
                // send one value the same way.
                case TransactionSaveOptions:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SaveOptions(callback);
                        reply.WriteNoException();
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // host string, then the callback. The reply holds only the header.
                case TransactionSetOfdHost:
                    {
                        data.EnforceInterface(descriptor);
                        var host = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOfdHost(host, callback);
                        reply.WriteNoException();
                        data.WriteString(host);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // port int, then the callback. As with GetOfdPort, the range is not checked here.
                case TransactionSetOfdPort:
                    {
                        data.EnforceInterface(descriptor);
                        var port = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOfdPort(port, callback);
                        reply.WriteNoException();
                        data.WriteInt(port);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback. The reply holds only the header.
                case TransactionSetOfdName:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOfdName(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetOfdTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOfdTaxId(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback. The value reaches SetOrgName unchanged.
                case TransactionSetOrgName:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOrgName(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetOrgAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetOrgAddress(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetPhysicalAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetPhysicalAddress(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback. The address is not checked here.
                case TransactionSetSenderEmail:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetSenderEmail(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetReceiptCheckURI:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetReceiptCheckURI(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetFnsServerAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetFnsServerAddress(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetCashierTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetCashierTaxId(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // newstate arrives as an int, and 0 != ReadInt turns it back into the bool.
                case TransactionSetExtendedAutotest:
                    {
                        data.EnforceInterface(descriptor);
                        var newstate = (0 != data.ReadInt());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetExtendedAutotest(newstate, callback);
                        reply.WriteNoException();
                        data.WriteInt((newstate ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetVendingSerial:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetVendingSerial(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetTransferOperatorName:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTransferOperatorName(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetTransferOperatorTaxId:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTransferOperatorTaxId(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetTransferOperatorTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTransferOperatorTelNum(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetTransferOperatorAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTransferOperatorAddress(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetPaymentAgentTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetPaymentAgentTelNum(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetPaymentAgentOperation:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetPaymentAgentOperation(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback.
                case TransactionSetCommissionAgentTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetCommissionAgentTelNum(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // text string, then the callback. This is the last of the single-string setters.
                case TransactionSetContractorTelNum:
                    {
                        data.EnforceInterface(descriptor);
                        var text = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetContractorTelNum(text, callback);
                        reply.WriteNoException();
                        data.WriteString(text);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // datetime is passed as text. No parsing or format check happens here.
                case TransactionSetDateTime:
                    {
                        data.EnforceInterface(descriptor);
                        var datetime = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetDateTime(datetime, callback);
                        reply.WriteNoException();
                        data.WriteString(datetime);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // serial string, then the callback.
                case TransactionSetSerial:
                    {
                        data.EnforceInterface(descriptor);
                        var serial = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetSerial(serial, callback);
                        reply.WriteNoException();
                        data.WriteString(serial);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // cashier string, then the callback.
                case TransactionSetUserName:
                    {
                        data.EnforceInterface(descriptor);
                        var cashier = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetUserName(cashier, callback);
                        reply.WriteNoException();
                        data.WriteString(cashier);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // newValue int, then the callback. Which values are accepted is up to the
                // implementation.
                case TransactionSetCutType:
                    {
                        data.EnforceInterface(descriptor);
                        var newValue = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetCutType(newValue, callback);
                        reply.WriteNoException();
                        data.WriteInt(newValue);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // addr string, then the callback.
                case TransactionSendClientAddress:
                    {
                        data.EnforceInterface(descriptor);
                        var addr = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SendClientAddress(addr, callback);
                        reply.WriteNoException();
                        data.WriteString(addr);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // CreateStringArrayList rebuilds the list the Proxy wrote with WriteStringList,
                // and the result is cast to JavaList to match SetHeaderLines's parameter type.
                case TransactionSetHeaderLines:
                    {
                        data.EnforceInterface(descriptor);
                        var header = (JavaList)data.CreateStringArrayList();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetHeaderLines(header, callback);
                        reply.WriteNoException();
                        data.WriteStringList((IList<string>)header);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same list handling as SetHeaderLines, under the trailer code.
                case TransactionSetTrailerLines:
                    {
                        data.EnforceInterface(descriptor);
                        var trailer = (JavaList)data.CreateStringArrayList();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTrailerLines(trailer, callback);
                        reply.WriteNoException();
                        data.WriteStringList((IList<string>)trailer);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // newState arrives as an int and is decoded with 0 != ReadInt.
                case TransactionSetPrePrintHeaderLines:
                    {
                        data.EnforceInterface(descriptor);
                        var newState = (0 != data.ReadInt());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetPrePrintHeaderLines(newState, callback);
                        reply.WriteNoException();
                        data.WriteInt((newState ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same bool decoding as SetPrePrintHeaderLines.
                case TransactionSetDayCloseAutoPayOut:
                    {
                        data.EnforceInterface(descriptor);
                        var newState = (0 != data.ReadInt());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetDayCloseAutoPayOut(newState, callback);
                        reply.WriteNoException();
                        data.WriteInt((newState ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The value string comes first, then the align int, then the callback. That is the
                // reverse of PrintLine's order, so each case follows its own Proxy method.
                case TransactionPrintQRCode:
                    {
                        data.EnforceInterface(descriptor);
                        var value = data.ReadString();
                        var align = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintQRCode(value, align, callback);
                        reply.WriteNoException();
                        data.WriteString(value);
                        data.WriteInt(align);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Long reply written with WriteLong.
                case TransactionFNGetLastFDNum:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetLastFDNum(callback);
                        reply.WriteNoException();
                        reply.WriteLong(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Long reply, read by the Proxy with ReadLong.
                case TransactionFNGetLastFiscalSign:
                    {
                        data.EnforceInterface(descriptor);
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetLastFiscalSign(callback);
                        reply.WriteNoException();
                        reply.WriteLong(_result);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // No callback: nothing is read after EnforceInterface, and the reply is the header
                // followed by the name string.
                case TransactionGetKKTRegisteredName:
                    {
                        data.EnforceInterface(descriptor);
                        var _result = GetKKTRegisteredName();
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        return true;
                    }
                // printNextDocument arrives as an int, then the callback.
                case TransactionForcePrintForm:
                    {
                        data.EnforceInterface(descriptor);
                        var printNextDocument = (0 != data.ReadInt());
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        ForcePrintForm(printNextDocument, callback);
                        reply.WriteNoException();
                        data.WriteInt((printNextDocument ? 1 : 0));
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // regNum int, then the callback. The reply is an int.
                case TransactionFNGetRegTaxSystemByNum:
                    {
                        data.EnforceInterface(descriptor);
                        var regNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetRegTaxSystemByNum(regNum, callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteInt(regNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // Same request layout as FNGetRegTaxSystemByNum under a different code.
                case TransactionFNGetOpModeByNum:
                    {
                        data.EnforceInterface(descriptor);
                        var regNum = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = FNGetOpModeByNum(regNum, callback);
                        reply.WriteNoException();
                        reply.WriteInt(_result);
                        data.WriteInt(regNum);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // counterType, then the callback. The string reply has the same shape as
                // GetDayPayTotal but its own code.
                case TransactionGetPayTotal:
                    {
                        data.EnforceInterface(descriptor);
                        var counterType = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        var _result = GetPayTotal(counterType, callback);
                        reply.WriteNoException();
                        reply.WriteString(_result);
                        data.WriteInt(counterType);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // The type and align ints come before the value string, unlike PrintQRCode, which
                // puts the value first.
                case TransactionPrintBarCode:
                    {
                        data.EnforceInterface(descriptor);
                        var type = data.ReadInt();
                        var align = data.ReadInt();
                        var value = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        PrintBarCode(type, align, value, callback);
                        reply.WriteNoException();
                        data.WriteInt(type);
                        data.WriteInt(align);
                        data.WriteString(value);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // count int, then the callback.
                case TransactionFeed:
                    {
                        data.EnforceInterface(descriptor);
                        var count = data.ReadInt();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        Feed(count, callback);
                        reply.WriteNoException();
                        data.WriteInt(count);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
                // tag int, then the value string, then the callback.
                case TransactionSetTagAttribute:
                    {
                        data.EnforceInterface(descriptor);
                        var tag = data.ReadInt();
                        var value = data.ReadString();
                        var callback = IExceptionCallbackStub.AsInterface(data.ReadStrongBinder());
                        SetTagAttribute(tag, value, callback);
                        reply.WriteNoException();
                        data.WriteInt(tag);
                        data.WriteString(value);
                        data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                        return true;
                    }
            }
            // Codes with no case above go to Binder's default handling instead of reaching an
            // abstract method.
            return base.OnTransact(code, data, reply, flags);
        }

        /// <summary>
        /// Client-side IFiscalCore used when the binder belongs to another process. Each method
        /// builds a request Parcel, sends it with a Transact that waits for the reply, and decodes
        /// the reply, mirroring the stub case with the same code.
        /// </summary>
        public class Proxy : Java.Lang.Object, IFiscalCore
        {
            /// <summary>
            /// The binder passed to AsInterface. It is set once in the constructor and is the
            /// target of every Transact.
            /// </summary>
            IBinder remote;
            public Proxy(IBinder remote)
            {
                this.remote = remote;
            }

            /// <summary>
            /// Returns the wrapped remote binder, so passing a Proxy into another call sends the
            /// original service binder, not a new one.
            /// </summary>
            public IBinder AsBinder()
            {
                return this.remote;
            }

            /// <summary>
            /// Reports the same descriptor the stub registers and checks.
            /// </summary>
            public string GetInterfaceDescriptor()
            {
                return descriptor;
            }

            /// <summary>Версия интерфейса</summary>
            public string GetAidlVersion()
            {
                // Pooled Parcels: _data carries the request and _reply receives the answer. The
                // finally block returns both to the pool even when ReadException throws.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    // Must be the first write in every request, because the stub's
                    // EnforceInterface reads it before any argument.
                    _data.WriteInterfaceToken(descriptor);
                    // Flags 0 makes this a two-way call: Transact blocks until the stub has filled
                    // _reply.
                    this.remote.Transact(TransactionGetAidlVersion, _data, _reply, 0);
                    // Rethrows any exception the other side recorded in the reply header. On
                    // success it consumes the header, so the next read lands on the result.
                    _reply.ReadException();
                    // Reads the slot the stub's WriteString filled after WriteNoException.
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Передача команды напрямую на ККМ</summary>
            public void DirectIO(int cmd, string argument, IAuth auth, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // Writes cmd, then argument, then the two binders, matching the stub's read
                    // order.
                    _data.WriteInt(cmd);
                    _data.WriteString(argument);
                    // A null auth is written as a null binder, not skipped, so the stub still
                    // finds the callback in the following slot.
                    _data.WriteStrongBinder((auth != null ? auth.AsBinder() : null));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    // Blocks until the service has run DirectIO. Only the exception header comes
                    // back.
                    this.remote.Transact(TransactionDirectIO, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Проверка доступности ФН</summary>
            public bool IsReady()
            {
                // No callback: the request is the token alone, and the reply is the header
                // followed by an int.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                bool _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    this.remote.Transact(TransactionIsReady, _data, _reply, 0);
                    _reply.ReadException();
                    // Any non-zero int reads as true, so a reply of 2 would also mean true. The
                    // stub only writes 1 or 0.
                    _result = (0 != _reply.ReadInt());
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Самотестирование модуля</summary>
            public void SelfTest(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // Like every Proxy argument, a null callback is written as a null binder so
                    // the stub's read stays in step.
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSelfTest, _data, _reply, 0);
                    // SelfTest returns nothing. This read rethrows an exception recorded on the
                    // service side and otherwise just consumes the header.
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Запрос UUID ККМ</summary>
            public string GetUUID(IExceptionCallback callback)
            {
                // Token and callback in, header and string out. Both Parcels are recycled in the
                // finally block.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetUUID, _data, _reply, 0);
                    _reply.ReadException();
                    // The UUID string as written by the stub. A null written by the implementation
                    // reads back as null.
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Общая версия фискального модуля</summary>
            public string GetFiscalModuleVersion(IExceptionCallback callback)
            {
                // Same shape as GetUUID under the GetFiscalModuleVersion code.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetFiscalModuleVersion, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Настройка языка вывода</summary>
            public string GetLang(IExceptionCallback callback)
            {
                // Token and callback out; the language setting comes back as a string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetLang, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Регистрационный номер</summary>
            public string GetRegNum(IExceptionCallback callback)
            {
                // Sends the token and callback under the GetRegNum code and returns the string the
                // stub writes.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetRegNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Заводской номер ККМ</summary>
            public string GetSerial(IExceptionCallback callback)
            {
                // Serial query: the string result is read after ReadException.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetSerial, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Версия мобильного приложения</summary>
            public string GetAppVersion(IExceptionCallback callback)
            {
                // Same token-and-callback request. The version string is returned as-is.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetAppVersion, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ИНН организации</summary>
            public string GetTaxId(IExceptionCallback callback)
            {
                // The tax id is read as a string, so its characters arrive unchanged.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTaxId, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Серийный номер ФН</summary>
            public string FNGetNumber(IExceptionCallback callback)
            {
                // Token and callback; a string result follows the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetNumber, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Состояние фискального накопителя</summary>
            public int FNGetState(IExceptionCallback callback)
            {
                // First of the int-returning proxies: the same request shape, with ReadInt in
                // place of ReadString.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetState, _data, _reply, 0);
                    _reply.ReadException();
                    // Reads the 32-bit state the stub wrote with WriteInt.
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Флаги предупреждения</summary>
            public int FNGetWarningFlags(IExceptionCallback callback)
            {
                // Returns the flags int unchanged. This class gives its bits no meaning.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetWarningFlags, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Тип текущего фискального документа</summary>
            public int FNGetCurrentDocType(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetCurrentDocType, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Состояние текущего фискального документа</summary>
            public int FNGetDocDataStatus(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetDocDataStatus, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Дата и время последнего ФД</summary>
            public string FNGetLastDocDateTime(IExceptionCallback callback)
            {
                // Returns the date and time as the stub's string, without parsing.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetLastDocDateTime, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Версия ФН</summary>
            public string FNGetSoftwareVersion(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetSoftwareVersion, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Тип ФН</summary>
            public int FNGetFirmwareType(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetFirmwareType, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Номер последнего ФД</summary>
            public int FNGetLastFDNumber(IExceptionCallback callback)
            {
                // Reads a 32-bit int. FNGetLastFDNum further down uses ReadLong for its own code.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetLastFDNumber, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Срок действия</summary>
            public string FNGetLifetime(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetLifetime, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Число проведенных регистраций/перерегистраций</summary>
            public int FNGetRegistrationsMade(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetRegistrationsMade, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Число оставшихся регистраций/перерегистраций</summary>
            public int FNGetRegistrationsLeft(IExceptionCallback callback)
            {
                // Int result. The made and left counters need separate calls.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetRegistrationsLeft, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Дата и время первой регистрации</summary>
            public string FNGetRegTimeFirst(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetRegTimeFirst, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Дата и время регистрации по номеру</summary>
            public string FNGetRegTimeByNum(int regNum, IExceptionCallback callback)
            {
                // regNum is written after the token and before the callback, the order the stub
                // reads them.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(regNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetRegTimeByNum, _data, _reply, 0);
                    _reply.ReadException();
                    // Reads the string reply. An unknown regNum gives whatever the implementation
                    // returns or throws.
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Состояние связи с ОФД</summary>
            public int OFDGetConnectionStatus(IExceptionCallback callback)
            {
                // Int status read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOFDGetConnectionStatus, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Число сообщений в очереди</summary>
            public int OFDGetQueuedMessagesCount(IExceptionCallback callback)
            {
                // Int count. Zero comes back like any other value.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOFDGetQueuedMessagesCount, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Информация о первом сообщении в очереди для ОФД</summary>
            public bool OFDGetMessageStatus(IExceptionCallback callback)
            {
                // The bool travels as an int.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                bool _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOFDGetMessageStatus, _data, _reply, 0);
                    _reply.ReadException();
                    // Non-zero means true, matching the stub's 1 for true.
                    _result = (0 != _reply.ReadInt());
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Номер первого документа в очереди для ОФД</summary>
            public int OFDGetFirstQueuedDocNumber(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOFDGetFirstQueuedDocNumber, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Дата и время последней неотправленной квитанции</summary>
            public string OFDGetLastNotSentDocTime(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOFDGetLastNotSentDocTime, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Состояние режима</summary>
            public int GetDayState(IExceptionCallback callback)
            {
                // Int day state read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayState, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Номер смены</summary>
            public int GetDayNumber(IExceptionCallback callback)
            {
                // Int day number read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayNumber, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Номер последнего документа</summary>
            public int GetDayLastReceiptNumber(IExceptionCallback callback)
            {
                // Int receipt number read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayLastReceiptNumber, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Печать X-отчета</summary>
            public void PrintXReport(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token, then callback. The reply carries only the exception header, so
                    // ReadException is the only read.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintXReport, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Всего аннулировано</summary>
            public string GetDayCanceledTotal(IExceptionCallback callback)
            {
                // The string total is returned without numeric conversion.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayCanceledTotal, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Счетчик вида оплаты</summary>
            public int GetDayPayCount(int counterType, IExceptionCallback callback)
            {
                // counterType goes before the callback; the int count comes back.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // The order must match the stub's reads: counterType first, then the callback
                    // binder.
                    _data.WriteInt(counterType);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayPayCount, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Дата и время первого документа</summary>
            public string GetDayOpenDateTime(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayOpenDateTime, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Итоги оплаты</summary>
            public string GetDayPayTotal(int counterType, IExceptionCallback callback)
            {
                // counterType, then the callback. The total is returned as a string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(counterType);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetDayPayTotal, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Регистрация/перерегистрация ККМ</summary>
            public void Register(string cashier, string inn, string reg_num, int tax, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Writes the token, then cashier, inn, reg_num, tax, op_mode, gambling,
                    // lottery, agent and the callback. Any reordering must be mirrored in the
                    // stub's Register case.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(cashier);
                    _data.WriteString(inn);
                    _data.WriteString(reg_num);
                    _data.WriteInt(tax);
                    _data.WriteInt(op_mode);
                    // bool to int: gambling true writes 1, false writes 0.
                    _data.WriteInt((gambling ? 1 : 0));
                    _data.WriteInt((lottery ? 1 : 0));
                    _data.WriteInt(agent);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    // Blocks until registration has run. Only the exception header is returned.
                    this.remote.Transact(TransactionRegister, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Корректировка регистрации ККМ</summary>
            public void CorrectRegistration(int corr_reason, string cashier, string inn, string reg_num, int tax_code, int op_mode, bool gambling, bool lottery, int agent, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Writes corr_reason first, then Register's layout, matching the stub's
                    // CorrectRegistration case.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(corr_reason);
                    _data.WriteString(cashier);
                    _data.WriteString(inn);
                    _data.WriteString(reg_num);
                    _data.WriteInt(tax_code);
                    _data.WriteInt(op_mode);
                    // Both bools are written as 1 or 0.
                    _data.WriteInt((gambling ? 1 : 0));
                    _data.WriteInt((lottery ? 1 : 0));
                    _data.WriteInt(agent);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionCorrectRegistration, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Закрытие фискального режима</summary>
            public void CloseFiscalMode(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Only the token and the callback are sent; no result is read.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionCloseFiscalMode, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Открытие смены</summary>
            public void OpenDay(string cashier, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // The cashier string goes before the callback binder.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(cashier);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOpenDay, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Закрытие смены</summary>
            public void CloseDay(string cashier, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Same layout as OpenDay under the CloseDay code.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(cashier);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionCloseDay, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Печать отчета итогов по налогам</summary>
            public void PrintCalculationsReport(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token and callback only.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintCalculationsReport, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Открытие документа</summary>
            public void OpenRec(int recType, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // recType is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(recType);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOpenRec, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Тип текущего документа</summary>
            public int GetRecType(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetRecType, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Состояние текущего документа</summary>
            public int GetRecState(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetRecState, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Установка типа налогообложения</summary>
            public void SetTaxationUsing(int tax, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // tax is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(tax);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTaxationUsing, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Запрос типа налогообложения</summary>
            public int GetTaxation(IExceptionCallback callback)
            {
                // Int result. It is a separate call from SetTaxationUsing.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTaxation, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Закрытие документа</summary>
            public void CloseRec(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token and callback only.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionCloseRec, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Вывод строки оплаты</summary>
            public void PrintRecItemPay(int type, string total, string itemText, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // type, total, itemText, then the callback, in the stub's read order.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(type);
                    _data.WriteString(total);
                    _data.WriteString(itemText);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintRecItemPay, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Печатная строка</summary>
            public void PrintLine(int align, string line, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // align before line. PrintQRCode uses the opposite order for its value and
                    // align.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(align);
                    _data.WriteString(line);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintLine, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Аннуляция документа</summary>
            public void RecVoid(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token and callback only.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionRecVoid, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Сумма текущего документа</summary>
            public string GetRecTotal(IExceptionCallback callback)
            {
                // The receipt total is read as a string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetRecTotal, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Проверка наличия денежных средств в денежном ящике</summary>
            public void CheckDrawerCash(string total, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // The total string goes before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(total);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionCheckDrawerCash, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Итог документа</summary>
            public void PrintRecTotal(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token and callback only.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintRecTotal, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка типа налога для позиции</summary>
            public void SetItemTaxes(int taxNum, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // taxNum is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(taxNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetItemTaxes, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка флага печати сумм HT</summary>
            public void SetShowTaxes(bool val, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // val is sent as 1 or 0.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt((val ? 1 : 0));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetShowTaxes, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Строка товара в операции</summary>
            public void PrintRecItem(string count, string total, string itemname, string article, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // count, total, itemname, article, then the callback. All four are strings.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(count);
                    _data.WriteString(total);
                    _data.WriteString(itemname);
                    _data.WriteString(article);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintRecItem, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Печать чека коррекции</summary>
            public void FNMakeCorrectionRec(int operation, string cash, string emoney, string advance, string credit, string other, int tax, int corrType, string docName, string docDate, string docNum, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Writes operation, the five money strings, tax, corrType, the three document
                    // strings and the callback, eleven values in all. The stub reads them back in
                    // exactly this sequence.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(operation);
                    _data.WriteString(cash);
                    _data.WriteString(emoney);
                    _data.WriteString(advance);
                    _data.WriteString(credit);
                    _data.WriteString(other);
                    _data.WriteInt(tax);
                    _data.WriteInt(corrType);
                    _data.WriteString(docName);
                    _data.WriteString(docDate);
                    _data.WriteString(docNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    // One blocking round trip carries every field; only the exception header comes
                    // back.
                    this.remote.Transact(TransactionFNMakeCorrectionRec, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Получение документа из памяти ФН</summary>
            public void QueryOFDReceiptByNum(int docnum, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // docnum is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(docnum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionQueryOFDReceiptByNum, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Время ФПД из ответа на запрос</summary>
            public string OfdOut_GetTime(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOfdOut_GetTime, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Номер ФД из ответа на запрос</summary>
            public long OfdOut_GetFDNumber(IExceptionCallback callback)
            {
                // Long result; ReadLong must match the stub's WriteLong.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                long _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOfdOut_GetFDNumber, _data, _reply, 0);
                    _reply.ReadException();
                    // Reads all 64 bits, so numbers above the int range arrive intact.
                    _result = _reply.ReadLong();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ФП из ответа на запрос</summary>
            public string OfdOut_GetFiscalSign(IExceptionCallback callback)
            {
                // String result. FNGetLastFiscalSign returns a long under its own code.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOfdOut_GetFiscalSign, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Размер ответа на запрос квитанций в байтах</summary>
            public int OfdOut_GetSize(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionOfdOut_GetSize, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Получение данных фискального документа</summary>
            public void QueryFiscalDocInfo(int docNum, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // docNum is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(docNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionQueryFiscalDocInfo, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Тип ФД из ответа на запрос</summary>
            public int FDI_GetDocType(IExceptionCallback callback)
            {
                // Int result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFDI_GetDocType, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Подтверждение документа командой «Запрос состояния расчета ФПД» из ответа на запрос</summary>
            public bool FDI_GetConfirmFromOFD(IExceptionCallback callback)
            {
                // Bool carried as an int.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                bool _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFDI_GetConfirmFromOFD, _data, _reply, 0);
                    _reply.ReadException();
                    // Non-zero becomes true.
                    _result = (0 != _reply.ReadInt());
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Массив данных документа из ответа на запрос</summary>
            public string FDI_GetDataArray(IExceptionCallback callback)
            {
                // The whole array arrives as a single string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFDI_GetDataArray, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Печать фискального документа из памяти ФН на ККТ</summary>
            public void FNPrintDocFromArchive(int docNum, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // docNum is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(docNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNPrintDocFromArchive, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес сервера ОФД</summary>
            public string GetOfdHost(IExceptionCallback callback)
            {
                // Returns the host string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOfdHost, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Порт сервера ОФД</summary>
            public int GetOfdPort(IExceptionCallback callback)
            {
                // Returns the port as an int, with no range check.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOfdPort, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Наименование ОФД</summary>
            public string GetOfdName(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOfdName, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ИНН ОФД</summary>
            public string GetOfdTaxId(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOfdTaxId, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Наименование организации пользователя</summary>
            public string GetOrgName(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOrgName, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Адрес организации пользователя</summary>
            public string GetOrgAddress(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetOrgAddress, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Адрес расчетов</summary>
            public string GetPhysicalAddress(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetPhysicalAddress, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>E-mail отправителя чека</summary>
            public string GetSenderEmail(IExceptionCallback callback)
            {
                // String result, returned unchecked.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetSenderEmail, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Адрес сайта для проверки чека</summary>
            public string GetReceiptCheckURI(IExceptionCallback callback)
            {
                // The URI comes back as a plain string.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetReceiptCheckURI, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Адрес сервера из настроек кассы</summary>
            public string GetFNSServerAddress(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetFNSServerAddress, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ИНН кассира</summary>
            public string GetCashierTaxId(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetCashierTaxId, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Расширенный режим автотестирования</summary>
            public bool GetExtendedAutotest(IExceptionCallback callback)
            {
                // Bool carried as an int.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                bool _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetExtendedAutotest, _data, _reply, 0);
                    _reply.ReadException();
                    // Non-zero becomes true.
                    _result = (0 != _reply.ReadInt());
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Серийный номер терминала</summary>
            public string GetVendingSerial(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetVendingSerial, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Наименование оператора перевода</summary>
            public string GetTransferOperatorName(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTransferOperatorName, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ИНН оператора перевода</summary>
            public string GetTransferOperatorTaxId(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTransferOperatorTaxId, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Телефон оператора перевода</summary>
            public string GetTransferOperatorTelNum(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTransferOperatorTelNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Адрес оператора перевода</summary>
            public string GetTransferOperatorAddress(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetTransferOperatorAddress, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Телефон платежного агента</summary>
            public string GetPaymentAgentTelNum(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetPaymentAgentTelNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Операция платежного агента</summary>
            public string GetPaymentAgentOperation(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetPaymentAgentOperation, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Телефон агента комиссионера</summary>
            public string GetCommissionAgentTelNum(IExceptionCallback callback)
            {
                // String result read after the header.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetCommissionAgentTelNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Телефон поставщика</summary>
            public string GetContractorTelNum(IExceptionCallback callback)
            {
                // Last of the string getters, with the same request and reply shape as the rest.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetContractorTelNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Сохранить все настройки в память ФА</summary>
            public void SaveOptions(IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // Token and callback only; no result is read.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSaveOptions, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес сервера ОФД</summary>
            public void SetOfdHost(string host, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // host is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(host);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOfdHost, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Порт сервера ОФД</summary>
            public void SetOfdPort(int port, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // port is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(port);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOfdPort, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Наименование ОФД</summary>
            public void SetOfdName(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOfdName, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>ИНН ОФД</summary>
            public void SetOfdTaxId(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOfdTaxId, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Наименование организации пользователя</summary>
            public void SetOrgName(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOrgName, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес организации пользователя</summary>
            public void SetOrgAddress(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetOrgAddress, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес расчетов</summary>
            public void SetPhysicalAddress(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetPhysicalAddress, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>E-mail отправителя чека</summary>
            public void SetSenderEmail(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetSenderEmail, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес сайта для проверки чека</summary>
            public void SetReceiptCheckURI(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetReceiptCheckURI, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес сервера из настроек кассы</summary>
            public void SetFnsServerAddress(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetFnsServerAddress, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>ИНН кассира</summary>
            public void SetCashierTaxId(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetCashierTaxId, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Расширенный режим автотестирования</summary>
            public void SetExtendedAutotest(bool newstate, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // newstate is sent as 1 or 0.
                    _data.WriteInt((newstate ? 1 : 0));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetExtendedAutotest, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Серийный номер терминала</summary>
            public void SetVendingSerial(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetVendingSerial, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Наименование оператора перевода</summary>
            public void SetTransferOperatorName(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTransferOperatorName, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>ИНН оператора перевода</summary>
            public void SetTransferOperatorTaxId(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTransferOperatorTaxId, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Телефон оператора перевода</summary>
            public void SetTransferOperatorTelNum(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTransferOperatorTelNum, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Адрес оператора перевода</summary>
            public void SetTransferOperatorAddress(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTransferOperatorAddress, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Телефон платежного агента</summary>
            public void SetPaymentAgentTelNum(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetPaymentAgentTelNum, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Операция платежного агента</summary>
            public void SetPaymentAgentOperation(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetPaymentAgentOperation, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Телефон агента комиссионера</summary>
            public void SetCommissionAgentTelNum(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetCommissionAgentTelNum, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Телефон поставщика</summary>
            public void SetContractorTelNum(string text, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // text is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(text);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetContractorTelNum, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка даты и времени</summary>
            public void SetDateTime(string datetime, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // datetime is sent as text; neither side parses it here.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(datetime);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetDateTime, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка заводского номера</summary>
            public void SetSerial(string serial, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // serial is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(serial);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetSerial, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка ФИО кассира для пользовательского документа</summary>
            public void SetUserName(string cashier, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // cashier is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(cashier);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetUserName, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка типа отрезки бумаги (настройка в драйвере, не в ККМ)</summary>
            public void SetCutType(int newValue, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // newValue is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(newValue);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetCutType, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Передать адрес покупателя для печати на документе</summary>
            public void SendClientAddress(string addr, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    // addr is written before the callback.
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteString(addr);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSendClientAddress, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка печатаемой шапки</summary>
            public void SetHeaderLines(JavaList header, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // The cast lets WriteStringList take the JavaList. The stub rebuilds it with
                    // CreateStringArrayList in the same order.
                    _data.WriteStringList((IList<string>)header);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetHeaderLines, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка трейлера</summary>
            public void SetTrailerLines(JavaList trailer, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // Same list encoding as SetHeaderLines.
                    _data.WriteStringList((IList<string>)trailer);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTrailerLines, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка двойной шапки</summary>
            public void SetPrePrintHeaderLines(bool newState, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // newState is sent as 1 or 0.
                    _data.WriteInt((newState ? 1 : 0));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetPrePrintHeaderLines, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка признака автоматического внесения/выдачи наличных при закрытии смены</summary>
            public void SetDayCloseAutoPayOut(bool newState, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // newState is sent as 1 or 0.
                    _data.WriteInt((newState ? 1 : 0));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetDayCloseAutoPayOut, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Печать QR-кода</summary>
            public void PrintQRCode(string value, int align, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // value first, then align, the order the stub's PrintQRCode case reads them.
                    _data.WriteString(value);
                    _data.WriteInt(align);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintQRCode, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Номер последнего ФД</summary>
            public long FNGetLastFDNum(IExceptionCallback callback)
            {
                // Long result read with ReadLong.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                long _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetLastFDNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadLong();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>ФП последнего ФД</summary>
            public long FNGetLastFiscalSign(IExceptionCallback callback)
            {
                // Long result read with ReadLong.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                long _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetLastFiscalSign, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadLong();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Наименование по регистрации</summary>
            public string GetKKTRegisteredName()
            {
                // No callback: only the token is written, and a string comes back.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    this.remote.Transact(TransactionGetKKTRegisteredName, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Печатать ли следующий документ принудительно</summary>
            public void ForcePrintForm(bool printNextDocument, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // printNextDocument is sent as 1 or 0.
                    _data.WriteInt((printNextDocument ? 1 : 0));
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionForcePrintForm, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Система налогообложения из регистрации по номеру</summary>
            public int FNGetRegTaxSystemByNum(int regNum, IExceptionCallback callback)
            {
                // regNum, then the callback; an int comes back.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(regNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetRegTaxSystemByNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Режим работы из регистрации по номеру</summary>
            public int FNGetOpModeByNum(int regNum, IExceptionCallback callback)
            {
                // Same request shape as FNGetRegTaxSystemByNum under its own code.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                int _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(regNum);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFNGetOpModeByNum, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadInt();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Итог оплаты по типу счетчика</summary>
            public string GetPayTotal(int counterType, IExceptionCallback callback)
            {
                // counterType, then the callback; a string total comes back.
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                string _result;
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    _data.WriteInt(counterType);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionGetPayTotal, _data, _reply, 0);
                    _reply.ReadException();
                    _result = _reply.ReadString();
                }
                finally
                {
                    _reply.Recycle();
                    _data.Recycle();
                }
                return _result;
            }

            /// <summary>Печать штрих-кода</summary>
            public void PrintBarCode(int type, int align, string value, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // type and align go before value, unlike PrintQRCode.
                    _data.WriteInt(type);
                    _data.WriteInt(align);
                    _data.WriteString(value);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionPrintBarCode, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Протяжка ленты</summary>
            public void Feed(int count, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // count is written before the callback.
                    _data.WriteInt(count);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionFeed, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }

            /// <summary>Установка аттрибута тега</summary>
            public void SetTagAttribute(int tag, string value, IExceptionCallback callback)
            {
                var _data = Parcel.Obtain();
                var _reply = Parcel.Obtain();
                try
                {
                    _data.WriteInterfaceToken(descriptor);
                    // tag, then value, then the callback.
                    _data.WriteInt(tag);
                    _data.WriteString(value);
                    _data.WriteStrongBinder((callback != null ? callback.AsBinder() : null));
                    this.remote.Transact(TransactionSetTagAttribute, _data, _reply, 0);
                    _reply.ReadException();
                }
                finally
                {
                    _data.Recycle();
                }
            }
        }

		/// <summary>Версия интерфейса</summary>
		internal const int TransactionGetAidlVersion = 1;

		/// <summary>Передача команды напрямую на ККМ</summary>
		internal const int TransactionDirectIO = 2;

		/// <summary>Проверка доступности ФН</summary>
		internal const int TransactionIsReady = 3;

		/// <summary>Самотестирование модуля</summary>
		internal const int TransactionSelfTest = 4;

		/// <summary>Запрос UUID ККМ</summary>
		internal const int TransactionGetUUID = 5;

		/// <summary>Общая версия фискального модуля</summary>
		internal const int TransactionGetFiscalModuleVersion = 6;

		/// <summary>Настройка языка вывода</summary>
		internal const int TransactionGetLang = 7;

		/// <summary>Регистрационный номер</summary>
		internal const int TransactionGetRegNum = 8;

		/// <summary>Заводской номер ККМ</summary>
		internal const int TransactionGetSerial = 9;

		/// <summary>Версия мобильного приложения</summary>
		internal const int TransactionGetAppVersion = 10;

		/// <summary>ИНН организации</summary>
		internal const int TransactionGetTaxId = 11;

		/// <summary>Серийный номер ФН</summary>
		internal const int TransactionFNGetNumber = 12;

		/// <summary>Состояние фискального накопителя</summary>
		internal const int TransactionFNGetState = 13;

		/// <summary>Флаги предупреждения</summary>
		internal const int TransactionFNGetWarningFlags = 14;

		/// <summary>Тип текущего фискального документа</summary>
		internal const int TransactionFNGetCurrentDocType = 15;

		/// <summary>Состояние текущего фискального документа</summary>
		internal const int TransactionFNGetDocDataStatus = 16;

		/// <summary>Дата и время последнего ФД</summary>
		internal const int TransactionFNGetLastDocDateTime = 17;

		/// <summary>Версия ФН</summary>
		internal const int TransactionFNGetSoftwareVersion = 18;

		/// <summary>Тип ФН</summary>
		internal const int TransactionFNGetFirmwareType = 19;

		/// <summary>Номер последнего ФД</summary>
		internal const int TransactionFNGetLastFDNumber = 20;

		/// <summary>Срок действия</summary>
		internal const int TransactionFNGetLifetime = 21;

		/// <summary>Число проведенных регистраций/перерегистраций</summary>
		internal const int TransactionFNGetRegistrationsMade = 22;

		/// <summary>Число оставшихся регистраций/перерегистраций</summary>
		internal const int TransactionFNGetRegistrationsLeft = 23;

		/// <summary>Дата и время первой регистрации</summary>
		internal const int TransactionFNGetRegTimeFirst = 24;

		/// <summary>Дата и время регистрации по номеру</summary>
		internal const int TransactionFNGetRegTimeByNum = 25;

		/// <summary>Состояние связи с ОФД</summary>
		internal const int TransactionOFDGetConnectionStatus = 26;

		/// <summary>Число сообщений в очереди</summary>
		internal const int TransactionOFDGetQueuedMessagesCount = 27;

		/// <summary>Информация о первом сообщении в очереди для ОФД</summary>
		internal const int TransactionOFDGetMessageStatus = 28;

		/// <summary>Номер первого документа в очереди для ОФД</summary>
		internal const int TransactionOFDGetFirstQueuedDocNumber = 29;

		/// <summary>Дата и время последней неотправленной квитанции</summary>
		internal const int TransactionOFDGetLastNotSentDocTime = 30;

		/// <summary>Состояние режима</summary>
		internal const int TransactionGetDayState = 31;

		/// <summary>Номер смены</summary>
		internal const int TransactionGetDayNumber = 32;

		/// <summary>Номер последнего документа</summary>
		internal const int TransactionGetDayLastReceiptNumber = 33;

		/// <summary>Печать X-отчета</summary>
		internal const int TransactionPrintXReport = 34;

		/// <summary>Всего аннулировано</summary>
		internal const int TransactionGetDayCanceledTotal = 35;

		/// <summary>Счетчик вида оплаты</summary>
		internal const int TransactionGetDayPayCount = 36;

		/// <summary>Дата и время первого документа</summary>
		internal const int TransactionGetDayOpenDateTime = 37;

		/// <summary>Итоги оплаты</summary>
		internal const int TransactionGetDayPayTotal = 38;

		/// <summary>Регистрация/перерегистрация ККМ</summary>
		internal const int TransactionRegister = 39;

		/// <summary>Корректировка регистрации ККМ</summary>
		internal const int TransactionCorrectRegistration = 40;

		/// <summary>Закрытие фискального режима</summary>
		internal const int TransactionCloseFiscalMode = 41;

		/// <summary>Открытие смены</summary>
		internal const int TransactionOpenDay = 42;

		/// <summary>Закрытие смены</summary>
		internal const int TransactionCloseDay = 43;

		/// <summary>Печать отчета итогов по налогам</summary>
		internal const int TransactionPrintCalculationsReport = 44;

		/// <summary>Открытие документа</summary>
		internal const int TransactionOpenRec = 45;

		/// <summary>Тип текущего документа</summary>
		internal const int TransactionGetRecType = 46;

		/// <summary>Состояние текущего документа</summary>
		internal const int TransactionGetRecState = 47;

		/// <summary>Установка типа налогообложения</summary>
		internal const int TransactionSetTaxationUsing = 48;

		/// <summary>Запрос типа налогообложения</summary>
		internal const int TransactionGetTaxation = 49;

		/// <summary>Закрытие документа</summary>
		internal const int TransactionCloseRec = 50;

		/// <summary>Вывод строки оплаты</summary>
		internal const int TransactionPrintRecItemPay = 51;

		/// <summary>Печатная строка</summary>
		internal const int TransactionPrintLine = 52;

		/// <summary>Аннуляция документа</summary>
		internal const int TransactionRecVoid = 53;

		/// <summary>Сумма текущего документа</summary>
		internal const int TransactionGetRecTotal = 54;

		/// <summary>Проверка наличия денежных средств в денежном ящике</summary>
		internal const int TransactionCheckDrawerCash = 55;

		/// <summary>Итог документа</summary>
		internal const int TransactionPrintRecTotal = 56;

		/// <summary>Установка типа налога для позиции</summary>
		internal const int TransactionSetItemTaxes = 57;

		/// <summary>Установка флага печати сумм HT</summary>
		internal const int TransactionSetShowTaxes = 58;

		/// <summary>Строка товара в операции</summary>
		internal const int TransactionPrintRecItem = 59;

		/// <summary>Печать чека коррекции</summary>
		internal const int TransactionFNMakeCorrectionRec = 60;

		/// <summary>Получение документа из памяти ФН</summary>
		internal const int TransactionQueryOFDReceiptByNum = 61;

		/// <summary>Время ФПД из ответа на запрос</summary>
		internal const int TransactionOfdOut_GetTime = 62;

		/// <summary>Номер ФД из ответа на запрос</summary>
		internal const int TransactionOfdOut_GetFDNumber = 63;

		/// <summary>ФП из ответа на запрос</summary>
		internal const int TransactionOfdOut_GetFiscalSign = 64;

		/// <summary>Размер ответа на запрос квитанций в байтах</summary>
		internal const int TransactionOfdOut_GetSize = 65;

		/// <summary>Получение данных фискального документа</summary>
		internal const int TransactionQueryFiscalDocInfo = 66;

		/// <summary>Тип ФД из ответа на запрос</summary>
		internal const int TransactionFDI_GetDocType = 67;

		/// <summary>Подтверждение документа командой «Запрос состояния расчета ФПД» из ответа на запрос</summary>
		internal const int TransactionFDI_GetConfirmFromOFD = 68;

		/// <summary>Массив данных документа из ответа на запрос</summary>
		internal const int TransactionFDI_GetDataArray = 69;

		/// <summary>Печать фискального документа из памяти ФН на ККТ</summary>
		internal const int TransactionFNPrintDocFromArchive = 70;

		/// <summary>Адрес сервера ОФД</summary>
		internal const int TransactionGetOfdHost = 71;

		/// <summary>Порт сервера ОФД</summary>
		internal const int TransactionGetOfdPort = 72;

		/// <summary>Наименование ОФД</summary>
		internal const int TransactionGetOfdName = 73;

		/// <summary>ИНН ОФД</summary>
		internal const int TransactionGetOfdTaxId = 74;

		/// <summary>Наименование организации пользователя</summary>
		internal const int TransactionGetOrgName = 75;

		/// <summary>Адрес организации пользователя</summary>
		internal const int TransactionGetOrgAddress = 76;

		/// <summary>Адрес расчетов</summary>
		internal const int TransactionGetPhysicalAddress = 77;

		/// <summary>E-mail отправителя чека</summary>
		internal const int TransactionGetSenderEmail = 78;

		/// <summary>Адрес сайта для проверки чека</summary>
		internal const int TransactionGetReceiptCheckURI = 79;

		/// <summary>Адрес сервера из настроек кассы</summary>
		internal const int TransactionGetFNSServerAddress = 80;

		/// <summary>ИНН кассира</summary>
		internal const int TransactionGetCashierTaxId = 81;

		/// <summary>Расширенный режим автотестирования</summary>
		internal const int TransactionGetExtendedAutotest = 82;

		/// <summary>Серийный номер терминала</summary>
		internal const int TransactionGetVendingSerial = 83;

		/// <summary>Наименование оператора перевода</summary>
		internal const int TransactionGetTransferOperatorName = 84;

		/// <summary>ИНН оператора перевода</summary>
		internal const int TransactionGetTransferOperatorTaxId = 85;

		/// <summary>Телефон оператора перевода</summary>
		internal const int TransactionGetTransferOperatorTelNum = 86;

		/// <summary>Адрес оператора перевода</summary>
		internal const int TransactionGetTransferOperatorAddress = 87;

		/// <summary>Телефон платежного агента</summary>
		internal const int TransactionGetPaymentAgentTelNum = 88;

		/// <summary>Операция платежного агента</summary>
		internal const int TransactionGetPaymentAgentOperation = 89;

		/// <summary>Телефон агента комиссионера</summary>
		internal const int TransactionGetCommissionAgentTelNum = 90;

		/// <summary>Телефон поставщика</summary>
		internal const int TransactionGetContractorTelNum = 91;

		/// <summary>Сохранить все настройки в память ФА</summary>
		internal const int TransactionSaveOptions = 92;

		/// <summary>Адрес сервера ОФД</summary>
		internal const int TransactionSetOfdHost = 93;

		/// <summary>Порт сервера ОФД</summary>
		internal const int TransactionSetOfdPort = 94;

		/// <summary>Наименование ОФД</summary>
		internal const int TransactionSetOfdName = 95;

		/// <summary>ИНН ОФД</summary>
		internal const int TransactionSetOfdTaxId = 96;

		/// <summary>Наименование организации пользователя</summary>
		internal const int TransactionSetOrgName = 97;

		/// <summary>Адрес организации пользователя</summary>
		internal const int TransactionSetOrgAddress = 98;

		/// <summary>Адрес расчетов</summary>
		internal const int TransactionSetPhysicalAddress = 99;

		/// <summary>E-mail отправителя чека</summary>
		internal const int TransactionSetSenderEmail = 100;

		/// <summary>Адрес сайта для проверки чека</summary>
		internal const int TransactionSetReceiptCheckURI = 101;

		/// <summary>Адрес сервера из настроек кассы</summary>
		internal const int TransactionSetFnsServerAddress = 102;

		/// <summary>ИНН кассира</summary>
		internal const int TransactionSetCashierTaxId = 103;

		/// <summary>Расширенный режим автотестирования</summary>
		internal const int TransactionSetExtendedAutotest = 104;

		/// <summary>Серийный номер терминала</summary>
		internal const int TransactionSetVendingSerial = 105;

		/// <summary>Наименование оператора перевода</summary>
		internal const int TransactionSetTransferOperatorName = 106;

		/// <summary>ИНН оператора перевода</summary>
		internal const int TransactionSetTransferOperatorTaxId = 107;

		/// <summary>Телефон оператора перевода</summary>
		internal const int TransactionSetTransferOperatorTelNum = 108;

		/// <summary>Адрес оператора перевода</summary>
		internal const int TransactionSetTransferOperatorAddress = 109;

		/// <summary>Телефон платежного агента</summary>
		internal const int TransactionSetPaymentAgentTelNum = 110;

		/// <summary>Операция платежного агента</summary>
		internal const int TransactionSetPaymentAgentOperation = 111;

		/// <summary>Телефон агента комиссионера</summary>
		internal const int TransactionSetCommissionAgentTelNum = 112;

		/// <summary>Телефон поставщика</summary>
		internal const int TransactionSetContractorTelNum = 113;

		/// <summary>Установка даты и времени</summary>
		internal const int TransactionSetDateTime = 114;

		/// <summary>Установка заводского номера</summary>
		internal const int TransactionSetSerial = 115;

		/// <summary>Установка ФИО кассира для пользовательского документа</summary>
		internal const int TransactionSetUserName = 116;

		/// <summary>Установка типа отрезки бумаги (настройка в драйвере, не в ККМ)</summary>
		internal const int TransactionSetCutType = 117;

		/// <summary>Передать адрес покупателя для печати на документе</summary>
		internal const int TransactionSendClientAddress = 118;

		/// <summary>Установка печатаемой шапки</summary>
		internal const int TransactionSetHeaderLines = 119;

		/// <summary>Установка трейлера</summary>
		internal const int TransactionSetTrailerLines = 120;

		/// <summary>Установка двойной шапки</summary>
		internal const int TransactionSetPrePrintHeaderLines = 121;

		/// <summary>Установка признака автоматического внесения/выдачи наличных при закрытии смены</summary>
		internal const int TransactionSetDayCloseAutoPayOut = 122;

		/// <summary>Печать QR-кода</summary>
		internal const int TransactionPrintQRCode = 123;

		/// <summary>Номер последнего ФД</summary>
		internal const int TransactionFNGetLastFDNum = 124;

		/// <summary>ФП последнего ФД</summary>
		internal const int TransactionFNGetLastFiscalSign = 125;

		/// <summary>Наименование по регистрации</summary>
		internal const int TransactionGetKKTRegisteredName = 126;

		/// <summary>Печатать ли следующий документ принудительно</summary>
		internal const int TransactionForcePrintForm = 127;

		/// <summary>Система налогообложения из регистрации по номеру</summary>
		internal const int TransactionFNGetRegTaxSystemByNum = 128;

		/// <summary>Режим работы из регистрации по номеру</summary>
		internal const int TransactionFNGetOpModeByNum = 129;

		/// <summary>Итог оплаты по типу счетчика</summary>
		internal const int TransactionGetPayTotal = 130;

		/// <summary>Печать штрих-кода</summary>
		internal const int TransactionPrintBarCode = 131;

		/// <summary>Протяжка ленты</summary>
		internal const int TransactionFeed = 132;

		/// <summary>Установка аттрибута тега</summary>
		internal const int TransactionSetTagAttribute = 133;
    }
}
