// Stand-in for the fiscal printer driver's class com.zendaren.drivers.fptr.Fptr (the device library's
// implementation of IFptr). A printer that is always there: it keeps what Put_* sets and returns it from
// Get_*, answers operations with the success code and records them with the parameters put since the one
// before, keeps its settings text, the shift and receipt state, and a clock. It holds no licence: the
// licence reads say none is valid and SetLicense refuses every key.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Content;
using Java.Util;

namespace Com.Zendaren.Drivers.Fptr
{
	public class Fptr : Java.Lang.Object, IFptrInterface
	{
		public const int Ok = 0;
		/// <summary>The stand-in's answer to a licence operation: no valid licence.</summary>
		public const int ErrorNoLicense = -2;
		const int ModeReportClear = 3, ReportZ = 1;

		static Fptr last;
		readonly object sync = new object ();
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		readonly Dictionary<string, object> pending = new Dictionary<string, object> ();
		readonly Dictionary<string, object> singleSettings = new Dictionary<string, object> ();
		readonly List<string> operations = new List<string> ();
		TimeSpan offset;
		string settings = "";
		bool enabled, sessionOpened;
		int checkState, resultCode;

		public Fptr () { last = this; }

		/// <summary>Stand-in hook: the driver created last.</summary>
		public static Fptr Last => last;

		/// <summary>Stand-in hook: the operations run, in order, each as "Name(Param=value, ...)".</summary>
		public IList<string> Operations { get { lock (sync) return operations.ToList (); } }

		/// <summary>The context Create was given.</summary>
		public Context Context { get; private set; }

		DateTimeOffset Clock { get { lock (sync) return DateTimeOffset.UtcNow + offset; } }

		int Put (object value, [CallerMemberName] string member = null)
		{
			lock (sync) values [member.Substring (4)] = pending [member.Substring (4)] = value;
			return Ok;
		}

		T Get<T> ([CallerMemberName] string member = null)
		{
			lock (sync) return values.TryGetValue (member.StartsWith ("Get_") ? member.Substring (4) : member, out var v) ? (T) v : default (T);
		}

		int Run (int code = Ok, [CallerMemberName] string operation = null)
		{
			lock (sync) {
				operations.Add (operation + "(" + string.Join (", ", pending.Select (p => p.Key + "=" + Convert.ToString (p.Value is Date d ? d.Time : p.Value, CultureInfo.InvariantCulture))) + ")");
				pending.Clear ();
				resultCode = code;
			}
			return code;
		}

		// The date part from Date, the time of day from Time (local), as SetDate/SetTime/SetDateTime take them.
		int SetClock (bool date, bool time)
		{
			lock (sync) {
				var now = Clock.LocalDateTime;
				var d = date && Get<Date> ("Date") is Date dd ? DateTimeOffset.FromUnixTimeMilliseconds (dd.Time).LocalDateTime : now;
				var t = time && Get<Date> ("Time") is Date tt ? DateTimeOffset.FromUnixTimeMilliseconds (tt.Time).LocalDateTime : now;
				offset = new DateTimeOffset (d.Date + t.TimeOfDay) - DateTimeOffset.Now;
			}
			return Run ();
		}

		/// <summary>
		/// The register's raw answer to a query. The one query the app makes, (1, 4, 5), reads the clock:
		/// HHmmss, "o", a run of "=", yyMMdd.
		/// </summary>
		public byte[] QueryData (int p0, int p1, int p2)
		{
			if (p0 != 1 || p1 != 4 || p2 != 5)
				throw new Java.Lang.UnsupportedOperationException ("QueryData " + p0 + "," + p1 + "," + p2);
			var now = Clock.LocalDateTime;
			Run ();
			return Encoding.Default.GetBytes (now.ToString ("HHmmss", CultureInfo.InvariantCulture) + "o==" + now.ToString ("yyMMdd", CultureInfo.InvariantCulture));
		}

		public int Barcode => Run ();
		public int BarcodeArrayStatus => Run ();
		public int Caption => Run ();
		public int CurrentMode => Run ();
		public int CurrentStatus => Run ();
		public int DeviceMetrics => Run ();
		public bool ENVDEnabled => Get<bool> ();
		public int LastSummary => Run ();
		public int License => Run (ErrorNoLicense);
		public int ModemStatus => Run ();
		public int Picture => Run ();
		public int PictureArrayStatus => Run ();
		public int PictureStatus => Run ();
		public int PinPadStatus => Run ();
		public int Range => Run ();
		public int Record => Run ();
		public int Register => Run ();
		public int Status => Run ();
		public int Summ => Run ();
		public int TableField => Run ();
		public int TaxNumeration => Run ();
		public int UnitVersion => Run ();
		public int Value => Run ();
		public int WiFiStatus => Run ();
		public int AddBarcode () => Run ();
		public int AddFiscalProperty () => Run ();
		public int AddPicture () => Run ();
		public int AddPictureFromFile () => Run ();
		public int AddTextField () => Run ();
		public int AdvancedOpenDrawer () => Run ();
		public int Annulate () => Run ();
		public int ApplySingleSettings () => Run ();
		public int Beep () => Run ();
		public int BeginAdd () => Run ();
		public int BeginDocument () => Run ();
		public int BeginFormFiscalProperty () => Run ();
		public int BeginReport () => Run ();
		public int Buy () => Run ();
		public int BuyAnnulate () => Run ();
		public int BuyCorrection () => Run ();
		public int BuyReturn () => Run ();
		public int BuyReturnCorrection () => Run ();
		public int CancelCheck () { lock (sync) checkState = 0; return Run (); }
		public int CashIncome () => Run ();
		public int CashOutcome () => Run ();
		public int Charge () => Run ();
		public int ClearBarcodeArray () => Run ();
		public int ClearOutput () => Run ();
		public int ClearPictureArray () => Run ();
		public int CloseCheck () { lock (sync) checkState = 0; return Run (); }
		public int CloseDirectory () => Run ();
		public int CloseFile () => Run ();
		public int CloseModem () => Run ();
		public int ClosePinPad () => Run ();
		public int CloseWiFi () => Run ();
		public int ContinuePrint () => Run ();
		public int Correction () => Run ();
		public int DeleteFileFromSD () => Run ();
		public int DeleteLastBarcode () => Run ();
		public int DeleteLastPicture () => Run ();
		public int DemoPrint () => Run ();
		public int Discount () => Run ();
		public int EKLZActivate () => Run ();
		public int EKLZCloseArchive () => Run ();
		public int EKLZGetKPK () => Run ();
		public int EKLZGetStatus () => Run ();
		public int EndAdd () => Run ();
		public int EndDocument () => Run ();
		public int EndFormFiscalProperty () => Run ();
		public int EndReport () => Run ();
		public int Feed () => Run ();
		public int Fiscalization () => Run ();
		public int FullCut () => Run ();
		public int InitTables () => Run ();
		public int NewDocument () => Run ();
		public int OpenCheck () { lock (sync) checkState = Get<int> ("CheckType"); return Run (); }
		public int OpenDirectory () => Run ();
		public int OpenDrawer () => Run ();
		public int OpenFile () => Run ();
		public int OpenModem () => Run ();
		public int OpenPinPad () => Run ();
		public int OpenSession () { lock (sync) sessionOpened = true; return Run (); }
		public int OpenWiFi () => Run ();
		public int PartialCut () => Run ();
		public int Payment () => Run ();
		public int PowerOff () => Run ();
		public int PowerOffModem () => Run ();
		public int PowerOffPinPad () => Run ();
		public int PowerOffWiFi () => Run ();
		public int PowerOnModem () => Run ();
		public int PowerOnPinPad () => Run ();
		public int PowerOnWiFi () => Run ();
		public int PrintBarcode () => Run ();
		public int PrintBarcodeByNumber () => Run ();
		public int PrintFooter () => Run ();
		public int PrintFormattedText () => Run ();
		public int PrintHeader () => Run ();
		public int PrintLastCheckCopy () => Run ();
		public int PrintPicture () => Run ();
		public int PrintPictureByNumber () => Run ();
		public int PrintString () => Run ();
		public int ReadDirectory () => Run ();
		public int ReadFile () => Run ();
		public int ReadFiscalProperty () => Run ();
		public int ReadModem () => Run ();
		public int ReadPinPad () => Run ();
		public int ReadWiFi () => Run ();
		public int Registration () => Run ();
		public int Report () { lock (sync) if (Get<int> ("Mode") == ModeReportClear && Get<int> ("ReportType") == ReportZ) sessionOpened = false; return Run (); }
		public int ResetChargeDiscount () => Run ();
		public int ResetFiscalProperties () => Run ();
		public int ResetLogLvl () => Run ();
		public int ResetMode () => Run ();
		public int ResetSingleSettings () { lock (sync) singleSettings.Clear (); return Run (); }
		public int ResetSummary () => Run ();
		public int Return () => Run ();
		public int ReturnCorrection () => Run ();
		public int RunCommand () => Run ();
		public int RunFNCommand () => Run ();
		public int SetCaption () => Run ();
		public int SetDate () => SetClock (true, false);
		public int SetDateTime () => SetClock (true, true);
		public int SetLicense () => Run (ErrorNoLicense);
		public int SetLogLvl () => Run ();
		public int SetMode () => Run ();
		public int SetPointPosition () => Run ();
		public int SetRecord () => Run ();
		public int SetSerialNumber () => Run ();
		public int SetTableField () => Run ();
		public int SetTime () => SetClock (false, true);
		public int SetValue () => Run ();
		public int ShowProperties () => Run ();
		public int Sound () => Run ();
		public int Storno () => Run ();
		public int StornoPayment () => Run ();
		public int StornoTax () => Run ();
		public int SummTax () => Run ();
		public int TechZero () => Run ();
		public int TestConnector () => Run ();
		public int WriteData () => Run ();
		public int WriteFileToSD () => Run ();
		public int WriteFiscalProperty () => Run ();
		public int WriteLog () => Run ();
		public int WriteModem () => Run ();
		public int WritePinPad () => Run ();
		public int WriteWiFi () => Run ();
		public void Create (Context p0) { lock (sync) Context = p0; Run (); }
		public void Destroy () => Run ();
		public int Get_AdvancedMode () => Get<int> ();
		public int Get_Alignment () => Get<int> ();
		public string Get_AnswerBuffer () => Get<string> ();
		public int Get_BadParam () => Get<int> ();
		public string Get_BadParamDescription () => Get<string> ();
		public string Get_Barcode () => Get<string> ();
		public int Get_BarcodeColumns () => Get<int> ();
		public bool Get_BarcodeControlCode () => Get<bool> ();
		public int Get_BarcodeCorrection () => Get<int> ();
		public bool Get_BarcodeDeferredPrint () => Get<bool> ();
		public int Get_BarcodeEncoding () => Get<int> ();
		public int Get_BarcodeEncodingMode () => Get<int> ();
		public bool Get_BarcodeInvert () => Get<bool> ();
		public int Get_BarcodeNumber () => Get<int> ();
		public bool Get_BarcodeOverlay () => Get<bool> ();
		public int Get_BarcodePackingMode () => Get<int> ();
		public int Get_BarcodePixelProportions () => Get<int> ();
		public int Get_BarcodePrintType () => Get<int> ();
		public int Get_BarcodeProportions () => Get<int> ();
		public int Get_BarcodeRows () => Get<int> ();
		public int Get_BarcodeType () => Get<int> ();
		public bool Get_BarcodeUseCodeWords () => Get<bool> ();
		public bool Get_BarcodeUseColumns () => Get<bool> ();
		public bool Get_BarcodeUseCorrection () => Get<bool> ();
		public bool Get_BarcodeUseProportions () => Get<bool> ();
		public bool Get_BarcodeUseRows () => Get<bool> ();
		public int Get_BarcodeVersion () => Get<int> ();
		public int Get_BatteryCharge () => Get<int> ();
		public bool Get_BatteryLow () => Get<bool> ();
		public int Get_BottomMargin () => Get<int> ();
		public string Get_Build () => Get<string> ();
		public string Get_Caption () => Get<string> ();
		public bool Get_CaptionIsSupported () => Get<bool> ();
		public string Get_CaptionName () => Get<string> ();
		public int Get_CaptionPurpose () => Get<int> ();
		public double Get_Change () => Get<double> ();
		public int Get_CharLineLength () => Get<int> ();
		public double Get_ChargeInSession () => Get<double> ();
		public int Get_CheckNumber () => Get<int> ();
		public bool Get_CheckPaperPresent () => Get<bool> ();
		public int Get_CheckState () { lock (sync) return checkState; }
		public int Get_CheckType () => Get<int> ();
		public string Get_Classifier () => Get<string> ();
		public bool Get_ClearFlag () => Get<bool> ();
		public long Get_ClsPtr () => Get<long> ();
		public int Get_Codepage () => Get<int> ();
		public string Get_CommandBuffer () => Get<string> ();
		public int Get_CommandCode () => Get<int> ();
		public bool Get_ControlPaperPresent () => Get<bool> ();
		public int Get_Count () => Get<int> ();
		public int Get_CounterDimension () => Get<int> ();
		public int Get_CounterType () => Get<int> ();
		public bool Get_CoverOpened () => Get<bool> ();
		public Date Get_Date () => new Date (Clock.ToUnixTimeMilliseconds ());
		public Date Get_DateEnd () => Get<Date> () ?? Get_Date ();
		public int Get_Department () => Get<int> ();
		public int Get_Destination () => Get<int> ();
		public string Get_DeviceDescription () => Get<string> ();
		public bool Get_DeviceEnabled () { lock (sync) return enabled; }
		public int Get_DeviceFfdVersion () => Get<int> ();
		public string Get_DeviceSettings () { lock (sync) return settings; }
		public string Get_DeviceSingleSetting (string p0) { lock (sync) return singleSettings.TryGetValue (p0, out var v) ? Convert.ToString (v, CultureInfo.InvariantCulture) : null; }
		public string Get_DeviceSingleSettingMapping (string p0) => null;
		public string Get_Directory () => Get<string> ();
		public double Get_DiscountInSession () => Get<double> ();
		public int Get_DiscountNumber () => Get<int> ();
		public int Get_DiscountType () => Get<int> ();
		public int Get_DocNumber () => Get<int> ();
		public int Get_DocNumberEnd () => Get<int> ();
		public int Get_DrawerOffTimeout () => Get<int> ();
		public int Get_DrawerOnQuantity () => Get<int> ();
		public int Get_DrawerOnTimeout () => Get<int> ();
		public bool Get_DrawerOpened () => Get<bool> ();
		public string Get_DriverName () => Get<string> ();
		public int Get_Duration () => Get<int> ();
		public int Get_EKLZFlags () => Get<int> ();
		public int Get_EKLZKPK () => Get<int> ();
		public int Get_EKLZKPKNumber () => Get<int> ();
		public bool Get_ENVDMode () => Get<bool> ();
		public bool Get_EnableCheckSumm () => Get<bool> ();
		public int Get_ErrorCode () => Get<int> ();
		public string Get_ErrorData () => Get<string> ();
		public int Get_FNError () => Get<int> ();
		public int Get_FNFfdVersion () => Get<int> ();
		public bool Get_FNFiscal () => Get<bool> ();
		public int Get_FNState () => Get<int> ();
		public int Get_FeedValue () => Get<int> ();
		public int Get_FfdVersion () => Get<int> ();
		public int Get_Field () => Get<int> ();
		public int Get_FieldType () => Get<int> ();
		public string Get_FileName () => Get<string> ();
		public int Get_FileOffset () => Get<int> ();
		public int Get_FileOpenMode () => Get<int> ();
		public int Get_FileOpenType () => Get<int> ();
		public int Get_FileReadSize () => Get<int> ();
		public int Get_FileSize () => Get<int> ();
		public bool Get_Fiscal () => Get<bool> ();
		public int Get_FiscalPropertyNumber () => Get<int> ();
		public bool Get_FiscalPropertyPrint () => Get<bool> ();
		public int Get_FiscalPropertyType () => Get<int> ();
		public bool Get_FiscalPropertyUser () => Get<bool> ();
		public string Get_FiscalPropertyValue () => Get<string> ();
		public bool Get_FontBold () => Get<bool> ();
		public bool Get_FontDblHeight () => Get<bool> ();
		public bool Get_FontDblWidth () => Get<bool> ();
		public bool Get_FontItalic () => Get<bool> ();
		public bool Get_FontNegative () => Get<bool> ();
		public bool Get_FontUnderline () => Get<bool> ();
		public int Get_Frequency () => Get<int> ();
		public bool Get_HasNotSendedDocs () => Get<bool> ();
		public int Get_Height () => Get<int> ();
		public string Get_INN () => Get<string> ();
		public string Get_InfoLine () => Get<string> ();
		public int Get_JournalBrightness () => Get<int> ();
		public int Get_JournalFont () => Get<int> ();
		public int Get_JournalFontHeight () => Get<int> ();
		public int Get_JournalLinespacing () => Get<int> ();
		public int Get_JrnCharLineLength () => Get<int> ();
		public int Get_JrnPixelLineLength () => Get<int> ();
		public int Get_LeftMargin () => Get<int> ();
		public string Get_License () => null;
		public string Get_LicenseExpiredDate () => null;
		public int Get_LicenseNumber () => Get<int> ();
		public int Get_LicenseValid () => 0;
		public int Get_LogLvl () => Get<int> ();
		public int Get_LogicalNumber () => Get<int> ();
		public string Get_MachineNumber () => Get<string> ();
		public int Get_Memory () => Get<int> ();
		public int Get_Mode () => Get<int> ();
		public int Get_Model () => Get<int> ();
		public string Get_ModemAddress () => Get<string> ();
		public int Get_ModemConnectionType () => Get<int> ();
		public long Get_ModemDevice () => Get<long> ();
		public string Get_ModemError () => Get<string> ();
		public int Get_ModemMode () => Get<int> ();
		public string Get_ModemOperator () => Get<string> ();
		public int Get_ModemPort () => Get<int> ();
		public int Get_ModemSignal () => Get<int> ();
		public int Get_ModemStatus () => Get<int> ();
		public string Get_Name () => Get<string> ();
		public bool Get_NeedResultFlag () => Get<bool> ();
		public int Get_NetworkError () => Get<int> ();
		public int Get_OFDError () => Get<int> ();
		public int Get_OperationType () => Get<int> ();
		public int Get_Operator () => Get<int> ();
		public bool Get_OutOfPaper () => Get<bool> ();
		public int Get_PLUNumber () => Get<int> ();
		public int Get_PictureNumber () => Get<int> ();
		public int Get_PictureState () => Get<int> ();
		public long Get_PinPadDevice () => Get<long> ();
		public int Get_PinPadMode () => Get<int> ();
		public int Get_PixelLineLength () => Get<int> ();
		public int Get_PositionPaymentType () => Get<int> ();
		public int Get_PositionQuantityType () => Get<int> ();
		public double Get_PositionSum () => Get<double> ();
		public int Get_PositionType () => Get<int> ();
		public int Get_PowerSupplyState () => Get<int> ();
		public int Get_PowerSupplyType () => Get<int> ();
		public double Get_PowerSupplyValue () => Get<double> ();
		public double Get_Price () => Get<double> ();
		public bool Get_PrintBarcodeText () => Get<bool> ();
		public bool Get_PrintCheck () => Get<bool> ();
		public int Get_PrintPurpose () => Get<int> ();
		public bool Get_PrinterConnectionFailed () => Get<bool> ();
		public bool Get_PrinterCutMechanismError () => Get<bool> ();
		public bool Get_PrinterMechanismError () => Get<bool> ();
		public bool Get_PrinterOverheatError () => Get<bool> ();
		public double Get_Quantity () => Get<double> ();
		public int Get_RcpCharLineLength () => Get<int> ();
		public int Get_RcpPixelLineLength () => Get<int> ();
		public int Get_ReadSize () => Get<int> ();
		public int Get_ReceiptBrightness () => Get<int> ();
		public int Get_ReceiptFont () => Get<int> ();
		public int Get_ReceiptFontHeight () => Get<int> ();
		public int Get_ReceiptLinespacing () => Get<int> ();
		public int Get_RegisterNumber () => Get<int> ();
		public double Get_Remainder () => Get<double> ();
		public int Get_ReportType () => Get<int> ();
		public int Get_ResultCode () { lock (sync) return resultCode; }
		/// <summary>
		/// This stub has just two texts, chosen by whether the last result code is 0, unlike the
		/// device driver, which gives a description for each error code it returns.
		/// </summary>
		public string Get_ResultDescription () { lock (sync) return resultCode == Ok ? "No errors" : "No valid licence"; }
		public int Get_Row () => Get<int> ();
		public double Get_Scale () => Get<double> ();
		public int Get_ScannerMode () => Get<int> ();
		public long Get_ScannerPortHandler () => Get<long> ();
		public string Get_SerialNumber () => Get<string> ();
		public int Get_Session () => Get<int> ();
		public int Get_SessionEnd () => Get<int> ();
		public bool Get_SessionOpened () { lock (sync) return sessionOpened; }
		public int Get_SlipCharLineLength () => Get<int> ();
		public int Get_SlipDocOrientation () => Get<int> ();
		public int Get_SlipPixelLineLength () => Get<int> ();
		public int Get_SlotNumber () => Get<int> ();
		public int Get_StepCounterType () => Get<int> ();
		public double Get_Summ () => Get<double> ();
		public int Get_SummPointPosition () => Get<int> ();
		public int Get_Table () => Get<int> ();
		public int Get_TaxMode () => Get<int> ();
		public int Get_TaxNumber () => Get<int> ();
		public string Get_TaxPassword () => Get<string> ();
		public double Get_TaxSum () => Get<double> ();
		public bool Get_TestMode () => Get<bool> ();
		public int Get_TextWrap () => Get<int> ();
		public Date Get_Time () => new Date (Clock.ToUnixTimeMilliseconds ());
		public int Get_TimeoutACK () => Get<int> ();
		public int Get_TimeoutENQ () => Get<int> ();
		public int Get_TypeClose () => Get<int> ();
		public int Get_UnitType () => Get<int> ();
		public bool Get_UseOnlyTaxNumber () => Get<bool> ();
		public string Get_UserPassword () => Get<string> ();
		public double Get_Value () => Get<double> ();
		public bool Get_ValueIsSupported () => Get<bool> ();
		public string Get_ValueMapping () => Get<string> ();
		public string Get_ValueName () => Get<string> ();
		public int Get_ValuePurpose () => Get<int> ();
		public string Get_VerHi () => Get<string> ();
		public string Get_VerLo () => Get<string> ();
		public string Get_Version () => Get<string> ();
		public string Get_WiFiAddress () => Get<string> ();
		public int Get_WiFiConnectionType () => Get<int> ();
		public long Get_WiFiDevice () => Get<long> ();
		public int Get_WiFiMode () => Get<int> ();
		public int Get_WiFiPort () => Get<int> ();
		public int Get_WiFiStatus () => Get<int> ();
		public int Get_Width () => Get<int> ();
		public int Get_WriteSize () => Get<int> ();
		public int Put_Alignment (int p0) => Put (p0);
		public int Put_Barcode (string p0) => Put (p0);
		public int Put_BarcodeColumns (int p0) => Put (p0);
		public int Put_BarcodeControlCode (bool p0) => Put (p0);
		public int Put_BarcodeCorrection (int p0) => Put (p0);
		public int Put_BarcodeDeferredPrint (bool p0) => Put (p0);
		public int Put_BarcodeEncoding (int p0) => Put (p0);
		public int Put_BarcodeEncodingMode (int p0) => Put (p0);
		public int Put_BarcodeInvert (bool p0) => Put (p0);
		public int Put_BarcodeNumber (int p0) => Put (p0);
		public int Put_BarcodeOverlay (bool p0) => Put (p0);
		public int Put_BarcodePackingMode (int p0) => Put (p0);
		public int Put_BarcodePixelProportions (int p0) => Put (p0);
		public int Put_BarcodePrintType (int p0) => Put (p0);
		public int Put_BarcodeProportions (int p0) => Put (p0);
		public int Put_BarcodeRows (int p0) => Put (p0);
		public int Put_BarcodeType (int p0) => Put (p0);
		public int Put_BarcodeUseCodeWords (bool p0) => Put (p0);
		public int Put_BarcodeUseColumns (bool p0) => Put (p0);
		public int Put_BarcodeUseCorrection (bool p0) => Put (p0);
		public int Put_BarcodeUseProportions (bool p0) => Put (p0);
		public int Put_BarcodeUseRows (bool p0) => Put (p0);
		public int Put_BarcodeVersion (int p0) => Put (p0);
		public int Put_BottomMargin (int p0) => Put (p0);
		public int Put_Caption (string p0) => Put (p0);
		public int Put_CaptionPurpose (int p0) => Put (p0);
		public int Put_CheckNumber (int p0) => Put (p0);
		public int Put_CheckType (int p0) => Put (p0);
		public int Put_Classifier (string p0) => Put (p0);
		public int Put_ClearFlag (bool p0) => Put (p0);
		public int Put_CommandBuffer (string p0) => Put (p0);
		public int Put_Count (int p0) => Put (p0);
		public int Put_CounterDimension (int p0) => Put (p0);
		public int Put_CounterType (int p0) => Put (p0);
		public int Put_Date (Date p0) => Put (p0);
		public int Put_DateEnd (Date p0) => Put (p0);
		public int Put_Department (int p0) => Put (p0);
		public int Put_Destination (int p0) => Put (p0);
		/// <summary>
		/// In this stub, enabling only sets a flag and always gives 0, without touching the result
		/// code left by the last operation and without recording anything. The device driver opens
		/// the connection to the printer here and reports a failure to connect through its result
		/// code.
		/// </summary>
		public int Put_DeviceEnabled (bool p0) { lock (sync) enabled = p0; return Ok; }
		public int Put_DeviceSettings (string p0) { lock (sync) settings = p0; return Ok; }
		public int Put_DeviceSingleSetting (string p0, double p1) { lock (sync) singleSettings [p0] = p1; return Ok; }
		public int Put_DeviceSingleSetting (string p0, int p1) { lock (sync) singleSettings [p0] = p1; return Ok; }
		public int Put_DeviceSingleSetting (string p0, string p1) { lock (sync) singleSettings [p0] = p1; return Ok; }
		public int Put_Directory (string p0) => Put (p0);
		public int Put_DiscountNumber (int p0) => Put (p0);
		public int Put_DiscountType (int p0) => Put (p0);
		public int Put_DocNumber (int p0) => Put (p0);
		public int Put_DocNumberEnd (int p0) => Put (p0);
		public int Put_DrawerOffTimeout (int p0) => Put (p0);
		public int Put_DrawerOnQuantity (int p0) => Put (p0);
		public int Put_DrawerOnTimeout (int p0) => Put (p0);
		public int Put_Duration (int p0) => Put (p0);
		public int Put_EKLZKPKNumber (int p0) => Put (p0);
		public int Put_EnableCheckSumm (bool p0) => Put (p0);
		public int Put_ErrorHandler (IFptrInterfaceErrorHandler p0) => Put (p0);
		public int Put_FeedValue (int p0) => Put (p0);
		public int Put_Field (int p0) => Put (p0);
		public int Put_FieldType (int p0) => Put (p0);
		public int Put_FileName (string p0) => Put (p0);
		public int Put_FileOffset (int p0) => Put (p0);
		public int Put_FileOpenMode (int p0) => Put (p0);
		public int Put_FileOpenType (int p0) => Put (p0);
		public int Put_FileReadSize (int p0) => Put (p0);
		public int Put_FileSize (int p0) => Put (p0);
		public int Put_FiscalPropertyNumber (int p0) => Put (p0);
		public int Put_FiscalPropertyPrint (bool p0) => Put (p0);
		public int Put_FiscalPropertyType (int p0) => Put (p0);
		public int Put_FiscalPropertyUser (bool p0) => Put (p0);
		public int Put_FiscalPropertyValue (string p0) => Put (p0);
		public int Put_FontBold (bool p0) => Put (p0);
		public int Put_FontDblHeight (bool p0) => Put (p0);
		public int Put_FontDblWidth (bool p0) => Put (p0);
		public int Put_FontItalic (bool p0) => Put (p0);
		public int Put_FontNegative (bool p0) => Put (p0);
		public int Put_FontUnderline (bool p0) => Put (p0);
		public int Put_Frequency (int p0) => Put (p0);
		public int Put_Height (int p0) => Put (p0);
		public int Put_INN (string p0) => Put (p0);
		public int Put_JournalBrightness (int p0) => Put (p0);
		public int Put_JournalFont (int p0) => Put (p0);
		public int Put_JournalFontHeight (int p0) => Put (p0);
		public int Put_JournalLinespacing (int p0) => Put (p0);
		public int Put_LeftMargin (int p0) => Put (p0);
		public int Put_License (string p0) => Put (p0);
		public int Put_LicenseNumber (int p0) => Put (p0);
		public int Put_LogLvl (int p0) => Put (p0);
		public int Put_LogMessage (string p0) => Put (p0);
		public int Put_LogicalNumber (int p0) => Put (p0);
		public int Put_MachineNumber (string p0) => Put (p0);
		public int Put_Mode (int p0) => Put (p0);
		public int Put_ModemAddress (string p0) => Put (p0);
		public int Put_ModemConnectionType (int p0) => Put (p0);
		public int Put_ModemMode (int p0) => Put (p0);
		public int Put_ModemPort (int p0) => Put (p0);
		public int Put_Name (string p0) => Put (p0);
		public int Put_NeedResultFlag (bool p0) => Put (p0);
		public int Put_OperationType (int p0) => Put (p0);
		public int Put_Operator (int p0) => Put (p0);
		public int Put_PLUNumber (int p0) => Put (p0);
		public int Put_PictureNumber (int p0) => Put (p0);
		public int Put_PinPadMode (int p0) => Put (p0);
		public int Put_PositionPaymentType (int p0) => Put (p0);
		public int Put_PositionQuantityType (int p0) => Put (p0);
		public int Put_PositionSum (double p0) => Put (p0);
		public int Put_PositionType (int p0) => Put (p0);
		public int Put_PowerSupplyType (int p0) => Put (p0);
		public int Put_Price (double p0) => Put (p0);
		public int Put_PrintBarcodeText (bool p0) => Put (p0);
		public int Put_PrintCheck (bool p0) => Put (p0);
		public int Put_PrintPurpose (int p0) => Put (p0);
		public int Put_Quantity (double p0) => Put (p0);
		public int Put_ReadSize (int p0) => Put (p0);
		public int Put_ReceiptBrightness (int p0) => Put (p0);
		public int Put_ReceiptFont (int p0) => Put (p0);
		public int Put_ReceiptFontHeight (int p0) => Put (p0);
		public int Put_ReceiptLinespacing (int p0) => Put (p0);
		public int Put_RegisterNumber (int p0) => Put (p0);
		public int Put_ReportType (int p0) => Put (p0);
		public int Put_Row (int p0) => Put (p0);
		public int Put_Scale (double p0) => Put (p0);
		public int Put_ScannerEventHandler (IFptrInterfaceScannerHandler p0) => Put (p0);
		public int Put_ScannerMode (int p0) => Put (p0);
		public int Put_SerialNumber (string p0) => Put (p0);
		public int Put_Session (int p0) => Put (p0);
		public int Put_SessionEnd (int p0) => Put (p0);
		public int Put_SlipDocOrientation (int p0) => Put (p0);
		public int Put_SlotNumber (int p0) => Put (p0);
		public int Put_StepCounterType (int p0) => Put (p0);
		public int Put_Summ (double p0) => Put (p0);
		public int Put_SummPointPosition (int p0) => Put (p0);
		public int Put_Table (int p0) => Put (p0);
		public int Put_TaxMode (int p0) => Put (p0);
		public int Put_TaxNumber (int p0) => Put (p0);
		public int Put_TaxPassword (string p0) => Put (p0);
		public int Put_TaxSum (double p0) => Put (p0);
		public int Put_TestMode (bool p0) => Put (p0);
		public int Put_TextWrap (int p0) => Put (p0);
		public int Put_Time (Date p0) => Put (p0);
		public int Put_TimeoutACK (int p0) => Put (p0);
		public int Put_TimeoutENQ (int p0) => Put (p0);
		public int Put_TypeClose (int p0) => Put (p0);
		public int Put_UnitType (int p0) => Put (p0);
		public int Put_UseOnlyTaxNumber (bool p0) => Put (p0);
		public int Put_UserPassword (string p0) => Put (p0);
		public int Put_Value (double p0) => Put (p0);
		public int Put_ValuePurpose (int p0) => Put (p0);
		public int Put_WiFiAddress (string p0) => Put (p0);
		public int Put_WiFiConnectionType (int p0) => Put (p0);
		public int Put_WiFiMode (int p0) => Put (p0);
		public int Put_WiFiPort (int p0) => Put (p0);
		public int Put_Width (int p0) => Put (p0);
	}

	/// <summary>The driver's members that its binding interface leaves out.</summary>
	public static class FptrExtensions
	{
		public static byte[] QueryData (this IFptrInterface fptr, int p0, int p1, int p2) => ((Fptr) fptr).QueryData (p0, p1, p2);
	}
}
