/*
 * Wraps a fiscal cash-register driver, reached through a service connection, as plain .NET
 * properties and methods. The constructor hooks the connection's change event and starts opening
 * it; after that, almost every member sends its work through Invoke. Invoke hands the driver a
 * fresh ExceptionCallback and afterwards turns any error reported through it into an ErrorCallback
 * call or a FiscalException. Amounts, timestamps and byte data cross the driver boundary as
 * strings, converted by the private helpers near the end. The error, auth and connection handlers
 * live in static fields, so every instance shares them, and a connection state that arrives before
 * anyone subscribes is held until a handler is set.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ComponentModel;
using Com.Lanvarel.Drivers.Fiscalcore;
using LorriLio.Common.Device.MSPOS.Delegates;
using LorriLio.Common.Device.MSPOS.Enums;
using LorriLio.Common.Device.MSPOS.Exceptions;

namespace LorriLio.Droid.Providers.MSPOS
{
    /// <summary>
    /// Maps each member of the common IFiscalCore interface onto the matching driver call, casting
    /// enums to and from the driver's ints; Dispose closes the connection it was given.
    /// </summary>
    class FiscalCore : LorriLio.Common.Device.MSPOS.Interfaces.IFiscalCore, IDisposable
    {
		/// <summary>
		/// Shared timestamp layout with quoted literal separators, used by both StringToDateTime
		/// and DateTimeToString, giving text such as 2020-01-31T09:05:00.000Z with milliseconds and
		/// a trailing Z.
		/// </summary>
		private const string _dateTimePattern = "yyyy'-'MM'-'dd'T'HH':'mm':'ss'.'fff'Z'";

        /// <summary>
        /// Static, so assigning ErrorCallback on any instance replaces the handler that every
        /// FiscalCore instance consults in CheckError.
        /// </summary>
        private static ErrorCallback _errorCallback;
        /// <summary>
        /// Static like the error handler; DirectIO reads it afresh on each call, so a change
        /// applies to the next DirectIO.
        /// </summary>
        private static AuthCallback _authCallback;
        /// <summary>
        /// Static; ConnectionChanged of any instance reports to whichever handler was assigned
        /// last.
        /// </summary>
        private static ConnectionChangedCallback _connectionChangedCallback;

        /// <summary>
        /// Контейнер для подключения с драйверу ККМ
        /// </summary>
        private FiscalCoreConnection _fiscalCoreConnection;
        /// <summary>
        /// Состояние подключения к драйверу ККМ
        /// </summary>
        private bool? _connected;

        /// <summary>
        /// Set once by Dispose(bool) so that the connection is closed at most once.
        /// </summary>
        private bool _disposed;

		/// <summary>
		/// Takes over the connection's ConnectionChanged slot, so another handler assigned there
		/// earlier is replaced.
		/// </summary>
		public FiscalCore(FiscalCoreConnection fiscalCoreConnection)
        {
            _fiscalCoreConnection = fiscalCoreConnection;
            // Hooked before the open starts so that the first connection event reaches
            // ConnectionChanged and is cached or forwarded.
            _fiscalCoreConnection.ConnectionChanged = ConnectionChanged;
            // Opens without a language code; only the Lang setter reopens with one. The call is
            // not awaited, so members used right after construction may find the connection not
            // yet bound, and Invoke then skips the driver.
            _fiscalCoreConnection.OpenConnectionAsync(null);
        }

        public string DriverVersion
        {
            get
            {
                // Read straight from the driver, not through Invoke, so no error callback is
                // checked; yields null while the driver object is null.
                return _fiscalCoreConnection.FiscalCore?.GetAidlVersion();
            }
        }

        public bool IsReady
        {
            get 
            {
                // Checks IsBound first, so the driver's IsReady is only asked once a binding
                // exists.
                return _fiscalCoreConnection.IsBound && _fiscalCoreConnection.FiscalCore.IsReady();
            }
        }

        public void SelfTest()
        {
            Invoke((fiscal, callback) => fiscal.SelfTest(callback));
        }

        public Guid UUID
        {
            get 
            {
                return Invoke((fiscal, callback) =>
                {
                    // Guid.Parse throws if the driver returns text that is not a GUID; when the
                    // connection is unbound, Invoke skips this and the getter returns Guid.Empty.
                    return Guid.Parse(fiscal.GetUUID(callback));
                });
            }
        }

        public string FiscalModuleVersion
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetFiscalModuleVersion(callback));
            }
        }

        public string RegNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetRegNum(callback));
            }
        }

        public string AppVersion
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetAppVersion(callback));
            }
        }

        public string TaxId
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetTaxId(callback));
            }
        }

        public string FNNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetNumber(callback));
            }
        }

        public FNState FNState
        {
			get
			{
				// The driver's int is cast to the enum unchecked, so a value the enum does not
				// define comes back as a bare number rather than an error.
				return Invoke((fiscal, callback) => (FNState)fiscal.FNGetState(callback));
			}
        }

        public WarningFlag FNWarningFlags
        {
            get 
            {
                return Invoke((fiscal, callback) => (WarningFlag)fiscal.FNGetWarningFlags(callback));
            }
        }

        public CurrentDoc FNCurrentDocType
        {
            get 
            {
                return Invoke((fiscal, callback) => (CurrentDoc)fiscal.FNGetCurrentDocType(callback));
            }
        }

        public DocData FNDocDataStatus
        {
            get 
            {
                return Invoke((fiscal, callback) => (DocData)fiscal.FNGetDocDataStatus(callback));
            }
        }

        public DateTime FNLastDocDateTime
        {
            get 
            {
                // Timestamps that fail to parse come back as DateTime.MinValue, the same value an
                // unbound connection yields, so callers cannot tell the two apart.
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.FNGetLastDocDateTime(callback)));
            }
        }

        public string FNSoftwareVersion
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetSoftwareVersion(callback));
            }
        }

        public FirmwareTypes FNFirmwareType
        {
            get 
            {
                return Invoke((fiscal, callback) => (FirmwareTypes)fiscal.FNGetFirmwareType(callback));
            }
        }

        public int FNLastFDNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetLastFDNumber(callback));
            }
        }

        public DateTime FNLifetime
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.FNGetLifetime(callback)));
            }
        }

        public int FNRegistrationsMade
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetRegistrationsMade(callback));
            }
        }

        public int FNRegistrationsLeft
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetRegistrationsLeft(callback) );
            }
        }

        public DateTime FNRegTimeFirst
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.FNGetRegTimeFirst(callback)));
            }
        }

        public long FNLastFDNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetLastFDNum(callback));
            }
        }

        /// <summary>
        /// Returned as a long here, while OfdOut_FiscalSign below hands back the driver's string
        /// unchanged.
        /// </summary>
        public long FNLastFiscalSign
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FNGetLastFiscalSign(callback));
            }
        }

        public string FNSServerAddress
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetFNSServerAddress(callback));
            }
            set
            {
                // Like every setter here, this passes the value straight to the driver; while
                // unbound nothing is sent and nothing is raised.
                Invoke((fiscal, callback) => fiscal.SetFnsServerAddress(value, callback));
            }
        }

        public ConnectionState OFDConnectionStatus
        {
            get
            {
                return Invoke((fiscal, callback) => (ConnectionState)fiscal.OFDGetConnectionStatus(callback));
            }
        }

        public int OFDQueuedMessagesCount
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OFDGetQueuedMessagesCount(callback));
            }
        }

        public bool OFDMessageStatus
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OFDGetMessageStatus(callback));
            }
        }

        public int OFDFirstQueuedDocNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OFDGetFirstQueuedDocNumber(callback));
            }
        }

        public DateTime OFDLastNotSentDocTime
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.OFDGetLastNotSentDocTime(callback)));
            }
        }

        public DateTime OfdOut_Time
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.OfdOut_GetTime(callback)));
            }
        }

        public long OfdOut_FDNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OfdOut_GetFDNumber(callback));
            }
        }

        public string OfdOut_FiscalSign
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OfdOut_GetFiscalSign(callback));
            }
        }

        public int OfdOut_Size
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.OfdOut_GetSize(callback));
            }
        }

        public string OfdHost
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOfdHost(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOfdHost(value, callback));
            }
        }

        public int OfdPort
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOfdPort(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOfdPort(value, callback));
            }
        }

        public string OfdName
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOfdName(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOfdName(value, callback));
            }
        }

        public string OfdTaxId
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOfdTaxId(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOfdTaxId(value, callback));
            }
        }

        public DocType FDI_DocType
        {
            get 
            {
                // Passing through byte keeps only the low eight bits of the driver's int before
                // the enum cast; for example 0x105 becomes 5.
                return Invoke((fiscal, callback) => (DocType)(byte)fiscal.FDI_GetDocType(callback));
            }
        }

        public bool FDI_ConfirmFromOFD
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.FDI_GetConfirmFromOFD(callback));
            }
        }

        public byte[] FDI_DataArray
        {
            get 
            {
                // The driver returns the bytes as hex text, two characters per byte, decoded by
                // StringToByteArray.
                return Invoke((fiscal, callback) => StringToByteArray(fiscal.FDI_GetDataArray(callback)));
            }
        }

        public string KKTRegisteredName
        {
            get
            {
                // Bypasses Invoke like DriverVersion: no error check, and null while the driver
                // object is null.
                return _fiscalCoreConnection.FiscalCore?.GetKKTRegisteredName();
            }
        }

        public RecType RecType
        {
            get 
            {
                return Invoke((fiscal, callback) => (RecType)fiscal.GetRecType(callback));
            }
        }

        public RecState RecState
        {
            get 
            {
                return Invoke((fiscal, callback) => (RecState)fiscal.GetRecState(callback));
            }
        }

        public TaxCode Taxation
        {
            get 
            {
                return Invoke((fiscal, callback) => (TaxCode)fiscal.GetTaxation(callback));
            }
        }

        public decimal RecTotal
        {
            get 
            {
                // Parsed with the invariant culture, so the driver's text must use a dot
                // separator; unlike dates, malformed text throws out of the getter instead of
                // falling back.
                return Invoke((fiscal, callback) => StringToDecimal(fiscal.GetRecTotal(callback)));
            }
        }

        public DayState DayState
        {
            get 
            {
                return Invoke((fiscal, callback) => (DayState)fiscal.GetDayState(callback));
            }
        }

        public int DayNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetDayNumber(callback));
            }
        }

        public int DayLastReceiptNumber
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetDayLastReceiptNumber(callback));
            }
        }

        public decimal DayCanceledTotal
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDecimal(fiscal.GetDayCanceledTotal(callback)));
            }
        }

        public DateTime DayOpenDateTime
        {
            get 
            {
                return Invoke((fiscal, callback) => StringToDateTime(fiscal.GetDayOpenDateTime(callback)));
            }
        }

        public CultureInfo Lang
        {
            get
            {
                // Builds a CultureInfo from whatever code the driver reports; a code the runtime
                // does not know makes the constructor throw.
                return Invoke((fiscal, callback) => new CultureInfo(fiscal.GetLang(callback)));
            }
            set
            {
                string lang;
                // Only the first two letters of the culture name count: for example "en-US" gives
                // "en" and selects "En-en", while "de-DE" or "ru-RU" fall to "Ru-ru".
                switch (value.Name.Substring(0, 2).ToLowerInvariant())
                {
                    case "en":
                        lang = "En-en";
                        break;
                    default:
                        lang = "Ru-ru";
                        break;
                }
                // The language is not set through a driver call; the connection is closed and
                // reopened with the code, so driver calls made while it reconnects find it unbound
                // and are skipped.
                _fiscalCoreConnection.CloseConnectionAsync();
                _fiscalCoreConnection.OpenConnectionAsync(lang);
            }
        }

        public string Serial
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetSerial(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetSerial(value, callback));
            }
        }

        public string OrgName
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOrgName(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOrgName(value, callback));
            }
        }

        public string OrgAddress
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetOrgAddress(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetOrgAddress(value, callback));
            }
        }

        public string PhysicalAddress
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetPhysicalAddress(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetPhysicalAddress(value, callback));
            }
        }

        public string SenderEmail
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetSenderEmail(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetSenderEmail(value, callback));
            }
        }

        public string ReceiptCheckURI
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetReceiptCheckURI(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetReceiptCheckURI(value, callback));
            }
        }

        public string CashierTaxId
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetCashierTaxId(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetCashierTaxId(value, callback));
            }
        }

        public bool ExtendedAutotest
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetExtendedAutotest(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetExtendedAutotest(value, callback));
            }
        }

        public string VendingSerial
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetVendingSerial(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetVendingSerial(value, callback));
            }
        }

        public string TransferOperatorName
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetTransferOperatorName(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetTransferOperatorName(value, callback));
            }
        }

        public string TransferOperatorTaxId
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetTransferOperatorTaxId(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetTransferOperatorTaxId(value, callback));
            }
        }

        public string TransferOperatorTelNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetTransferOperatorTelNum(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetTransferOperatorTelNum(value, callback));
            }
        }

        public string TransferOperatorAddress
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetTransferOperatorAddress(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetTransferOperatorAddress(value, callback));
            }
        }

        public string PaymentAgentTelNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetPaymentAgentTelNum(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetPaymentAgentTelNum(value, callback));
            }
        }

        public string PaymentAgentOperation
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetPaymentAgentOperation(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetPaymentAgentOperation(value, callback));
            }
        }

        public string CommissionAgentTelNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetCommissionAgentTelNum(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetCommissionAgentTelNum(value, callback));
            }
        }

        public string ContractorTelNum
        {
            get 
            {
                return Invoke((fiscal, callback) => fiscal.GetContractorTelNum(callback));
            }
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetContractorTelNum(value, callback));
            }
        }

        public DateTime DateTime
        {
            set 
            {
                // Sent in the shared UTC layout; see DateTimeToString for how Unspecified and
                // Local kinds are treated.
                Invoke((fiscal, callback) => fiscal.SetDateTime(DateTimeToString(value), callback));
            }
        }

        public string UserName
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetUserName(value, callback));
            }
        }

        public CutType CutType
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetCutType((int)value, callback));
            }
        }

        public string SendClientAddress
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SendClientAddress(value, callback));
            }
        }

        public List<string> HeaderLines
        {
            set
            {
                Invoke((fiscal, callback) => 
                {
                    // The driver expects a Java list, so the .NET list is wrapped in a JavaList; a
                    // null list is passed through as null.
                    var list = value == null ? null : new Android.Runtime.JavaList<string>(value);
                    fiscal.SetHeaderLines(list, callback);
                });
            }
        }

        public List<string> TrailerLines
        {
            set
            {
                Invoke((fiscal, callback) =>
                {
                    // Same wrapping as HeaderLines: a Java list for the driver, null kept as null.
                    var list = value == null ? null : new Android.Runtime.JavaList<string>(value);
                    fiscal.SetTrailerLines(list, callback);
                });
            }
        }

        public bool PrePrintHeaderLines
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetPrePrintHeaderLines(value, callback));
            }
        }

        public bool DayCloseAutoPayOut
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetDayCloseAutoPayOut(value, callback));
            }
        }

        public TaxCode TaxationUsing
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetTaxationUsing((int)value, callback));
            }
        }

        public TaxNum ItemTaxes
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetItemTaxes((int)value, callback));
            }
        }

        public bool ShowTaxes
        {
            set 
            {
                Invoke((fiscal, callback) => fiscal.SetShowTaxes(value, callback));
            }
        }

		/// <summary>
		/// Reads and writes the static field, so the handler is shared across instances. CheckError
		/// passes it the error; when it returns true the error counts as handled and no exception
		/// is thrown.
		/// </summary>
		public ErrorCallback ErrorCallback
		{
			get
			{
				return _errorCallback;
			}
			set
			{
				_errorCallback = value;
			}
		}

		/// <summary>
		/// Shared static handler that DirectIO wraps in an Auth object for the driver's message
		/// exchange.
		/// </summary>
		public AuthCallback AuthCallback
		{
			get
			{
				return _authCallback;
			}
			set
			{
				_authCallback = value;
			}
		}

		/// <summary>
		/// Assigning a handler replays any connection state cached while no handler was set.
		/// </summary>
		public ConnectionChangedCallback ConnectionChangedCallback
		{
            get
            {
                return _connectionChangedCallback;
            }
            set
            {
                _connectionChangedCallback = value;
                // _connected only has a value when an event came in with no handler present; for
                // example, an early true is delivered here at once. ConnectionChanged then clears
                // the cache, so assigning again does not replay it twice.
                if (_connected.HasValue)
                {
                    ConnectionChanged(_connected.Value);
                }
            }
        }


		public void SaveOptions()
		{
			Invoke((fiscal, callback) => fiscal.SaveOptions(callback));
		}

		public void DirectIO(DirectIOCmd cmd, string argument)
		{
			Invoke((fiscal, callback) =>
			{
				// A new Auth is built per call from the current static AuthCallback, so a handler
				// change between calls takes effect on the next DirectIO.
				var auth = new Auth(AuthCallback);
				fiscal.DirectIO((int)cmd, argument, auth, callback);
			});
		}

		public DateTime FNGetRegTimeByNum(int regNum)
		{
			return Invoke((fiscal, callback) => StringToDateTime(fiscal.FNGetRegTimeByNum(regNum, callback)));
		}

		public TaxCode FNGetRegTaxSystemByNum(int regNum)
		{
			return Invoke((fiscal, callback) => (TaxCode)fiscal.FNGetRegTaxSystemByNum(regNum, callback));
		}

        public OperatingMode FNGetOpModeByNum(int regNum)
        {
            return Invoke((fiscal, callback) => (OperatingMode)fiscal.FNGetOpModeByNum(regNum, callback));
        }

        public int GetDayPayCount(Counter counterType)
		{
            return Invoke((fiscal, callback) => fiscal.GetDayPayCount((int)counterType, callback));
        }

        /// <summary>
        /// The driver reports the total as text, parsed with the invariant culture; GetPayTotal
        /// below returns its text without parsing.
        /// </summary>
        public decimal GetDayPayTotal(Counter counterType)
        {
            return Invoke((fiscal, callback) => StringToDecimal(fiscal.GetDayPayTotal((int)counterType, callback)));
        }

        public string GetPayTotal(Counter counterType)
        {
            return Invoke((fiscal, callback) => fiscal.GetPayTotal((int)counterType, callback));
        }

        public void SetTagAttribute(Tag tag, string value)
        {
			Invoke((fiscal, callback) => fiscal.SetTagAttribute((int)tag, value, callback));
        }

        public void PrintXReport()
        {
            Invoke((fiscal, callback) => fiscal.PrintXReport(callback));
        }

        /// <summary>
        /// Every enum argument goes to the driver as its int value; the other arguments pass
        /// through unchanged.
        /// </summary>
        public void Register(string cashier, string inn, string reg_num, TaxCode tax, OperatingMode op_mode, 
                                bool gambling, bool lottery, AgentTag agent)
        {
            Invoke((fiscal, callback) => fiscal.Register(cashier, inn, reg_num, 
                                                         (int)tax, (int)op_mode, 
                                                         gambling, lottery, (int)agent, 
                                                         callback));
        }

        public void CorrectRegistration(CorrectionReason corr_reason, string cashier, string inn, string reg_num, 
                             TaxCode tax_code, OperatingMode op_mode, 
                             bool gambling, bool lottery, AgentTag agent)
        {
            Invoke((fiscal, callback) => fiscal.CorrectRegistration((int)corr_reason, cashier, inn, reg_num,
                                                                    (int)tax_code, (int)op_mode,
                                                                    gambling, lottery, (int)agent,
                                                                    callback));
        }

        public void CloseFiscalMode()
        {
            Invoke((fiscal, callback) => fiscal.CloseFiscalMode(callback));
        }

        public void OpenDay(string cashier)
        {
            Invoke((fiscal, callback) => fiscal.OpenDay(cashier, callback));
        }

        public void CloseDay(string cashier)
        {
            Invoke((fiscal, callback) => fiscal.CloseDay(cashier, callback));
        }

        public void PrintCalculationsReport()
        {
            Invoke((fiscal, callback) => fiscal.PrintCalculationsReport(callback));
        }

        public void OpenRec(RecType recType)
        {
            Invoke((fiscal, callback) => fiscal.OpenRec((int)recType, callback));
        }

        public void CloseRec()
        {
            Invoke((fiscal, callback) => fiscal.CloseRec(callback));
        }

        public void PrintRecItemPay(PayType type, decimal total, string itemText)
        {
            // The amount goes as invariant text, for example 1234.5m as "1234.5", whatever the
            // device culture.
            Invoke((fiscal, callback) => fiscal.PrintRecItemPay((int)type, DecimalToString(total), itemText, callback));
        }

        public void PrintLine(Align align, string line)
        {
            Invoke((fiscal, callback) => fiscal.PrintLine((int)align, line, callback));
        }

        public void RecVoid()
        {
            Invoke((fiscal, callback) => fiscal.RecVoid(callback));
        }

        public void CheckDrawerCash(decimal total)
        {
            Invoke((fiscal, callback) => fiscal.CheckDrawerCash(DecimalToString(total), callback));
        }

        public void PrintRecTotal()
        {
            Invoke((fiscal, callback) => fiscal.PrintRecTotal(callback));
        }

        public void PrintRecItem(decimal count, decimal total, string itemname, string article)
        {
            // Both quantity and sum keep their decimal scale as text: 1.500m is sent as "1.500"
            // and 99.90m as "99.90".
            Invoke((fiscal, callback) => fiscal.PrintRecItem(DecimalToString(count), DecimalToString(total), itemname, article, callback));
        }

        public void FNMakeCorrectionRec(OperationType operation, decimal cash, decimal emoney, decimal advance, decimal credit, decimal other,
                                        TaxCode tax, CorrectionRecType corrType, string docName, DateTime docDate, string docNum)
        {
            // The five amounts are converted one by one to invariant strings, and the source
            // document's date goes through DateTimeToString in the shared UTC layout.
            Invoke((fiscal, callback) => fiscal.FNMakeCorrectionRec((int)operation, DecimalToString(cash),
                                                                             DecimalToString(emoney), DecimalToString(advance),
                                                                             DecimalToString(credit), DecimalToString(other),
                                                                             (int)tax, (int)corrType, docName,
																			 DateTimeToString(docDate), docNum,
                                                                             callback));
        }

        public void QueryOFDReceiptByNum(int docnum)
        {
            Invoke((fiscal, callback) => fiscal.QueryOFDReceiptByNum(docnum, callback));
        }

        public void QueryFiscalDocInfo(int docNum)
        {
            Invoke((fiscal, callback) => fiscal.QueryFiscalDocInfo(docNum, callback));
        }

        public void FNPrintDocFromArchive(int docNum)
        {
            Invoke((fiscal, callback) => fiscal.FNPrintDocFromArchive(docNum, callback));
        }

        public void PrintQRCode(string value, Align align)
        {
            Invoke((fiscal, callback) => fiscal.PrintQRCode(value, (int)align, callback));
        }

        public void ForcePrintForm(bool printNextDocument)
        {
            Invoke((fiscal, callback) => fiscal.ForcePrintForm(printNextDocument, callback));
        }

        public void PrintBarCode(BarCode type, Align align, string value)
        {
            Invoke((fiscal, callback) => fiscal.PrintBarCode((int)type, (int)align, value, callback));
        }

        public void Feed(int count)
        {
            Invoke((fiscal, callback) => fiscal.Feed(count, callback));
        }

		/// <summary>
		/// Central path for driver calls. A fresh ExceptionCallback starts at ErrCode -1, meaning
		/// no error. The action runs only while the connection is bound; otherwise it is skipped
		/// and, with no error recorded, CheckError returns quietly. CheckError runs as soon as the
		/// action returns, so only errors the driver reported through the callback by then are
		/// raised.
		/// </summary>
		private void Invoke(Action<IFiscalCore, IExceptionCallbackStub> action)
		{
			var callback = new ExceptionCallback();
			if(_fiscalCoreConnection.IsBound)
				action(_fiscalCoreConnection.FiscalCore, callback);
			// The error handler is read through the property, which returns the shared static
			// field.
			callback.CheckError(ErrorCallback);
		}

		/// <summary>
		/// Returns default(T) when the connection is unbound, for example null for strings, 0 for
		/// numbers, Guid.Empty and DateTime.MinValue. If the driver reported an error and
		/// ErrorCallback returned true, the value func produced is returned despite the error.
		/// </summary>
		private T Invoke<T>(Func<IFiscalCore, IExceptionCallbackStub, T> func)
		{
			var result = default(T);
			// Captures func's result in a local so that the non-generic Invoke handles binding and
			// error checks for both shapes of call.
			Invoke((fiscal, callback) => { result = func(fiscal, callback); });
			return result;
		}

        #region IDisposable Support

        /// <summary>
        /// SuppressFinalize stops the finalizer from running once the connection has been closed
        /// here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose closes the connection; from the finalizer, disposing is false
        /// and the managed connection is left alone.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _fiscalCoreConnection.CloseConnectionAsync();
                }
                _disposed = true;
            }
        }

        ~FiscalCore()
        {
            Dispose(false);
        }

        #endregion

        /// <summary>
        /// With no handler assigned, the latest state is cached for the ConnectionChangedCallback
        /// setter to replay. With a handler, the cache is cleared and the state is forwarded at
        /// once.
        /// </summary>
        private void ConnectionChanged(bool connected)
		{
            if (_connectionChangedCallback == null)
            {
                _connected = connected;
            }
            else
            {
                _connected = null;
                _connectionChangedCallback(connected);
            }
		}

        /// <summary>
        /// A DateTimeFormatInfo with FullDateTimePattern set to the shared layout serves as the
        /// parse provider. Any exception, including from null input, yields DateTime.MinValue
        /// instead of propagating.
        /// </summary>
        private static DateTime StringToDateTime(string dateTime)
        {
            var info = new DateTimeFormatInfo();
            info.FullDateTimePattern = _dateTimePattern;
            try
            {
                return DateTime.Parse(dateTime, info);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Unspecified values are only relabelled as UTC, keeping the clock reading; Local values
        /// are converted. For example, Local 12:00 on a UTC+3 device becomes T09:00:00.000Z, while
        /// Unspecified 12:00 stays T12:00:00.000Z.
        /// </summary>
        private static string DateTimeToString(DateTime dateTime)
        {
            if (dateTime.Kind == DateTimeKind.Unspecified)
            {
                dateTime = DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
            }
            else
            {
                dateTime = dateTime.ToUniversalTime();
            }
            return dateTime.ToString(_dateTimePattern);
        }

		private static decimal StringToDecimal(string value)
        {
            // The invariant culture means "1234.50" parses to 1234.50m on any device, and a comma
            // separator is not treated as a decimal point.
            return decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        private static string DecimalToString(decimal value)
        {
            // Counterpart of StringToDecimal, always with a dot separator and no grouping, so the
            // driver sees the same format whatever the device culture.
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads two hex digits per byte, base 16, case-insensitive; for example "0A1F" becomes {
        /// 0x0A, 0x1F }, and an empty string gives an empty array.
        /// </summary>
        private static byte[] StringToByteArray(string hex)
        {
            var numberChars = hex.Length;
            var bytes = new byte[numberChars / 2];
            for (var i = 0; i < numberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Bridges the driver's auth exchange to the shared AuthCallback captured when DirectIO
        /// built it.
        /// </summary>
        private class Auth : IAuthStub
        {
            #region Instance Fields

            AuthCallback _authCallback;

            #endregion

            #region Constructors

            public Auth(AuthCallback authCallback)
            {
                _authCallback = authCallback;
            }

            #endregion

            #region IAuthStub realization

            /// <summary>
            /// With no handler the message is echoed back unchanged; otherwise the handler's reply
            /// goes back to the driver.
            /// </summary>
            public override string Exchange(string message)
            {
                if (_authCallback != null)
                {
                    return _authCallback(message);
                }
                return message;
            }

            #endregion
        }

        /// <summary>
        /// Records the error the driver reports during one Invoke so that CheckError can raise it
        /// after the call returns.
        /// </summary>
        private class ExceptionCallback : IExceptionCallbackStub
        {
            #region Constructors
			
            /// <summary>
            /// -1 is the no-error marker that CheckError tests for; any code of zero or above
            /// counts as an error.
            /// </summary>
            public ExceptionCallback()
            {
                ErrCode = -1;
            }

			#endregion

			#region Instance Props

			public int ErrCode
			{
				get;
				private set;
			}

			public string Message
			{
				get;
				private set;
			}

			public int ExtErrCode
			{
				get;
				private set;
			}

			public string Stack
			{
				get;
				private set;
			}

			#endregion

			#region IExceptionCallbackStub realization
			
			/// <summary>
			/// Each report overwrites the previous one, so if the driver reports more than once
			/// during a call, only the last is raised.
			/// </summary>
			public override void HandleException(int errCode, string message, int extErrCode, string stack)
            {
                ErrCode = errCode;
                Message = message;
                ExtErrCode = extErrCode;
                Stack = stack;
            }

			#endregion

			#region Instance methods

            /// <summary>
            /// Turns a recorded code into the ErrCode enum, looks up readable text and gives
            /// ErrorCallback the chance to handle it; an unhandled error becomes a FiscalException
            /// carrying both codes, both descriptions and the driver's stack text.
            /// </summary>
            public void CheckError(ErrorCallback callback)
            {
                if (ErrCode < 0) return;
                var errCode = (LorriLio.Common.Device.MSPOS.Enums.ErrCode)ErrCode;
                // Resetting the marker before anything can throw means a later CheckError on the
                // same object does not raise the same error again.
                ErrCode = -1;
                // Falls back to the driver's own message when the enum member has no Description
                // attribute or the code is not an enum member.
                var desc = GetDescription(errCode, Message);
                var ext_desc = string.Empty;
                // The extended code is only translated for the status, hardware and printer kinds. For any other
                // kind ext_desc stays empty, while the raw ExtErrCode is still passed on.
                switch (errCode)
                {
                    case LorriLio.Common.Device.MSPOS.Enums.ErrCode.WrongStatus:
                        ext_desc = GetDescription((ExtStatusErr)ExtErrCode, string.Empty);
                        break;
                    case LorriLio.Common.Device.MSPOS.Enums.ErrCode.Hardware:
                        ext_desc = GetDescription((ExtHardwareErr)ExtErrCode, string.Empty);
                        break;
                    case LorriLio.Common.Device.MSPOS.Enums.ErrCode.Printer:
                        ext_desc = GetDescription((ExtPrinterErr)ExtErrCode, string.Empty);
                        break;
                    default:
                        break;
                }
                // A missing handler, or one that returns false, lets the error escape as an
                // exception; only a true return suppresses it.
                if (callback == null || !callback(errCode, desc, ExtErrCode, ext_desc, Stack))
                {
                    throw new FiscalException(desc, errCode, ext_desc, ExtErrCode, Stack);
                }
            }

            /// <summary>
            /// Finds the enum field named by value.ToString() and returns its first Description
            /// attribute. An undefined value such as 999 prints as a number, so GetField finds
            /// nothing, the resulting exception is swallowed and defaultMessage is returned.
            /// </summary>
            static string GetDescription<T>(T value, string defaultMessage)
                where T : struct
            {
                // Non-enum structs skip the lookup and always get defaultMessage.
                if (typeof(T).IsEnum)
                {
                    try
                    {
                        var attrs = typeof(T).GetField(value.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false).ToArray();
                        if (attrs != null && attrs.Length > 0)
                            return ((DescriptionAttribute)attrs[0]).Description;
                    }
                    catch { }
                }
                return defaultMessage;
            }

            #endregion
        }
    }
}
