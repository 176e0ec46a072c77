/*
 * Declares the managed face of the Java interface IFptr, so C# code can drive a Java-side device
 * object through JNI. Each member carries a Register attribute with three parts: the exact Java
 * method name, its JNI type signature, and a connector naming a static handler getter on
 * IFptrInterfaceInvoker in the FptrLib assembly. Calls on a wrapped Java instance go through that
 * invoker. The runtime uses the connector when a managed class implements this interface and Java
 * calls into it. Most members are get-only properties, no-argument action methods returning int,
 * get_ readers or put_ writers returning int; Create and Destroy return void.
 */
using System;
using Android.Runtime;
using Java.Util;

namespace Com.Zendaren.Drivers.Fptr {
	/// <summary>
	/// Binds this C# interface to the Java interface com/zendaren/drivers/fptr/IFptr. The third
	/// argument names the invoker type the runtime uses to wrap a Java object that implements
	/// IFptr, so it must match that type's full name exactly, or casting a Java instance to
	/// IFptrInterface fails at run time.
	/// </summary>
	[Register ("com/zendaren/drivers/fptr/IFptr", "", "Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker")]
	public interface IFptrInterface : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Bound to the Java method GetBarcode, with a capital G and signature ()I, so it yields an
		/// int. Get_Barcode binds the separate Java method get_Barcode, which returns a String. JNI
		/// finds methods by exact, case-sensitive name plus signature, so both strings must match
		/// the Java declaration for the call to resolve.
		/// </summary>
		int Barcode {
			// The connector follows the pattern Get plus the Java method name plus Handler. The
			// part after the colon is the invoker type and assembly that the runtime loads to find
			// that static getter, so it must match IFptrInterfaceInvoker's real name.
			[Register ("GetBarcode", "()I", "GetGetBarcodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// The Register attribute sits on the get accessor alone, so no setter exists and this int
		/// can only be read back from Java through GetBarcodeArrayStatus.
		/// </summary>
		int BarcodeArrayStatus {
			[Register ("GetBarcodeArrayStatus", "()I", "GetGetBarcodeArrayStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Like Barcode, this int property and the string-returning Get_Caption bind two different
		/// Java methods, GetCaption and get_Caption. Callers wanting the String value must use the
		/// method, not this property.
		/// </summary>
		int Caption {
			[Register ("GetCaption", "()I", "GetGetCaptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Reads Java GetCurrentMode with signature ()I. Put_Mode and Get_Mode bind the differently
		/// named Java methods put_Mode and get_Mode, so nothing in these bindings ties their value
		/// to the one read here.
		/// </summary>
		int CurrentMode {
			[Register ("GetCurrentMode", "()I", "GetGetCurrentModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// An interface property holds no value of its own. Each read is dispatched to whatever
		/// implements it, which for a wrapped Java object means a JNI call to GetCurrentStatus
		/// every time.
		/// </summary>
		int CurrentStatus {
			[Register ("GetCurrentStatus", "()I", "GetGetCurrentStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		int DeviceMetrics {
			[Register ("GetDeviceMetrics", "()I", "GetGetDeviceMetricsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// The Java name begins with a lowercase g (getENVDEnabled), unlike most properties here,
		/// and the signature ()Z returns a Java boolean bound as C# bool. Changing the case on
		/// either side breaks the method lookup.
		/// </summary>
		bool ENVDEnabled {
			[Register ("getENVDEnabled", "()Z", "GetGetENVDEnabledHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Bound to Java GetLastSummary as an int. ResetSummary is a separate no-argument action,
		/// and these declarations do not link the two.
		/// </summary>
		int LastSummary {
			[Register ("GetLastSummary", "()I", "GetGetLastSummaryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		int License {
			[Register ("GetLicense", "()I", "GetGetLicenseHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// This property and Get_ModemStatus both return int, yet they bind GetModemStatus and
		/// get_ModemStatus. Those are two distinct Java methods whose names differ only in case and
		/// an underscore.
		/// </summary>
		int ModemStatus {
			[Register ("GetModemStatus", "()I", "GetGetModemStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Reads Java GetPicture as an int. The C# property name only labels the binding; the
		/// runtime resolves the Java name given in the attribute.
		/// </summary>
		int Picture {
			[Register ("GetPicture", "()I", "GetGetPictureHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Shapes like BarcodeArrayStatus: a no-argument Java getter returning int.
		/// ClearPictureArray, AddPicture and DeleteLastPicture are bound as separate no-argument
		/// actions.
		/// </summary>
		int PictureArrayStatus {
			[Register ("GetPictureArrayStatus", "()I", "GetGetPictureArrayStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Reads GetPictureStatus. It is a separate Java method from get_PictureState, which
		/// Get_PictureState binds, even though both return int.
		/// </summary>
		int PictureStatus {
			[Register ("GetPictureStatus", "()I", "GetGetPictureStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Bound as an int read. The other pin pad bindings, OpenPinPad, ClosePinPad,
		/// PowerOnPinPad, PowerOffPinPad, ReadPinPad and WritePinPad, each call a no-argument Java
		/// method returning int.
		/// </summary>
		int PinPadStatus {
			[Register ("GetPinPadStatus", "()I", "GetGetPinPadStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Range is not a C# keyword, so the property needs no @ escape. It binds Java GetRange
		/// with signature ()I.
		/// </summary>
		int Range {
			[Register ("GetRange", "()I", "GetGetRangeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Bound to GetRecord returning int. SetRecord is declared as a separate no-argument action
		/// rather than as a property setter, so this property stays read-only in C#.
		/// </summary>
		int Record {
			[Register ("GetRecord", "()I", "GetGetRecordHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// A property named Register does not clash with the Register attribute on its accessor.
		/// Inside attribute brackets, C# resolves the name to RegisterAttribute, while elsewhere
		/// Register means this property.
		/// </summary>
		int Register {
			[Register ("GetRegister", "()I", "GetGetRegisterHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Reads Java GetStatus. Get_CheckState, Get_FNState and the other state readers each bind
		/// their own Java method, so their values arrive through separate calls.
		/// </summary>
		int Status {
			[Register ("GetStatus", "()I", "GetGetStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// This int property binds GetSumm. Get_Summ binds get_Summ and returns a double through
		/// ()D. The two differ in Java name and in return type, so one cannot stand in for the
		/// other.
		/// </summary>
		int Summ {
			[Register ("GetSumm", "()I", "GetGetSummHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Bound to GetTableField as an int. SetTableField is a no-argument action, and Put_Table,
		/// Put_Row and Put_Field each pass one int to their own Java method.
		/// </summary>
		int TableField {
			[Register ("GetTableField", "()I", "GetGetTableFieldHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// The Java name getTaxNumeration begins lowercase, like getENVDEnabled, while the other
		/// properties use a capital G. This exact spelling must be kept for the JNI lookup to
		/// succeed.
		/// </summary>
		int TaxNumeration {
			[Register ("getTaxNumeration", "()I", "GetGetTaxNumerationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Returns the int from GetUnitVersion. The string readers Get_Version, Get_VerHi and
		/// Get_VerLo and the int reader Get_UnitType each bind different Java methods.
		/// </summary>
		int UnitVersion {
			[Register ("GetUnitVersion", "()I", "GetGetUnitVersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// GetValue returns an int through this property, while Get_Value calls get_Value and
		/// returns a double via ()D. Put_Value takes a double, so its argument type matches
		/// Get_Value rather than this property.
		/// </summary>
		int Value {
			[Register ("GetValue", "()I", "GetGetValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// Has the same split as ModemStatus: this int property binds GetWiFiStatus, and the int
		/// method Get_WiFiStatus binds get_WiFiStatus.
		/// </summary>
		int WiFiStatus {
			[Register ("GetWiFiStatus", "()I", "GetGetWiFiStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")] get;
		}

		/// <summary>
		/// The action methods from here on all have the signature ()I. No data can enter through
		/// the call itself, and a single Java int is the only thing that comes back.
		/// </summary>
		[Register ("AddBarcode", "()I", "GetAddBarcodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AddBarcode ();

		/// <summary>
		/// Calls Java AddFiscalProperty with no arguments. The put_ bindings with matching names,
		/// such as Put_FiscalPropertyNumber, Put_FiscalPropertyType and Put_FiscalPropertyValue,
		/// are the only members here that carry fiscal property values into the Java object.
		/// </summary>
		[Register ("AddFiscalProperty", "()I", "GetAddFiscalPropertyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AddFiscalProperty ();

		[Register ("AddPicture", "()I", "GetAddPictureHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AddPicture ();

		/// <summary>
		/// Takes no file name argument. Put_FileName is the only binding in this interface that
		/// passes a file name string to the Java object.
		/// </summary>
		[Register ("AddPictureFromFile", "()I", "GetAddPictureFromFileHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AddPictureFromFile ();

		/// <summary>
		/// Calls Java AddTextField with no arguments and returns its int unchanged through the
		/// invoker.
		/// </summary>
		[Register ("AddTextField", "()I", "GetAddTextFieldHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AddTextField ();

		/// <summary>
		/// Bound separately from OpenDrawer, to its own Java method AdvancedOpenDrawer. The drawer
		/// setters Put_DrawerOnTimeout, Put_DrawerOffTimeout and Put_DrawerOnQuantity each take one
		/// int.
		/// </summary>
		[Register ("AdvancedOpenDrawer", "()I", "GetAdvancedOpenDrawerHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int AdvancedOpenDrawer ();

		[Register ("Annulate", "()I", "GetAnnulateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Annulate ();

		/// <summary>
		/// ApplySingleSettings and ResetSingleSettings are no-argument actions. The three
		/// Put_DeviceSingleSetting overloads and Get_DeviceSingleSetting are the only bindings that
		/// carry a single setting's key or value.
		/// </summary>
		[Register ("ApplySingleSettings", "()I", "GetApplySingleSettingsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ApplySingleSettings ();

		/// <summary>
		/// Beep and Sound bind separate Java methods. Put_Frequency and Put_Duration each pass one
		/// int to Java, but the interface does not connect them to either call.
		/// </summary>
		[Register ("Beep", "()I", "GetBeepHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Beep ();

		/// <summary>
		/// BeginAdd has a matching EndAdd, as BeginDocument has EndDocument, BeginReport has
		/// EndReport and BeginFormFiscalProperty has EndFormFiscalProperty. An interface cannot
		/// enforce such pairing, so any required order rests with the Java implementation.
		/// </summary>
		[Register ("BeginAdd", "()I", "GetBeginAddHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BeginAdd ();

		[Register ("BeginDocument", "()I", "GetBeginDocumentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BeginDocument ();

		[Register ("BeginFormFiscalProperty", "()I", "GetBeginFormFiscalPropertyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BeginFormFiscalProperty ();

		[Register ("BeginReport", "()I", "GetBeginReportHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BeginReport ();

		/// <summary>
		/// Buy and its variants BuyAnnulate, BuyCorrection, BuyReturn and BuyReturnCorrection are
		/// five distinct Java methods, each with the signature ()I. The caller picks the variant by
		/// choosing which method to call, since none takes a selector argument.
		/// </summary>
		[Register ("Buy", "()I", "GetBuyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Buy ();

		[Register ("BuyAnnulate", "()I", "GetBuyAnnulateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BuyAnnulate ();

		[Register ("BuyCorrection", "()I", "GetBuyCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BuyCorrection ();

		[Register ("BuyReturn", "()I", "GetBuyReturnHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BuyReturn ();

		[Register ("BuyReturnCorrection", "()I", "GetBuyReturnCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int BuyReturnCorrection ();

		/// <summary>
		/// CancelCheck, OpenCheck and CloseCheck are three no-argument Java methods. Put_CheckType
		/// and Put_TypeClose are the int setters bound with related names.
		/// </summary>
		[Register ("CancelCheck", "()I", "GetCancelCheckHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CancelCheck ();

		/// <summary>
		/// CashIncome and CashOutcome take no amount argument. Amounts enter only through the
		/// double setters, such as Put_Summ, Put_Price, Put_Quantity, Put_PositionSum and
		/// Put_TaxSum.
		/// </summary>
		[Register ("CashIncome", "()I", "GetCashIncomeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CashIncome ();

		[Register ("CashOutcome", "()I", "GetCashOutcomeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CashOutcome ();

		/// <summary>
		/// Charge and Discount are separate Java methods, both ()I. Put_DiscountType and
		/// Put_DiscountNumber take ints, and ResetChargeDiscount is a third no-argument action.
		/// </summary>
		[Register ("Charge", "()I", "GetChargeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Charge ();

		/// <summary>
		/// Calls Java ClearBarcodeArray. It sits beside DeleteLastBarcode, AddBarcode and the
		/// BarcodeArrayStatus property, all bound here without arguments.
		/// </summary>
		[Register ("ClearBarcodeArray", "()I", "GetClearBarcodeArrayHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ClearBarcodeArray ();

		/// <summary>
		/// Calls Java ClearOutput with no arguments. It has no C# counterpart that clears anything
		/// on the managed side.
		/// </summary>
		[Register ("ClearOutput", "()I", "GetClearOutputHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ClearOutput ();

		[Register ("ClearPictureArray", "()I", "GetClearPictureArrayHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ClearPictureArray ();

		[Register ("CloseCheck", "()I", "GetCloseCheckHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CloseCheck ();

		/// <summary>
		/// The directory bindings OpenDirectory, ReadDirectory and CloseDirectory take no
		/// arguments. Put_Directory and Get_Directory are the string-carrying pair.
		/// </summary>
		[Register ("CloseDirectory", "()I", "GetCloseDirectoryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CloseDirectory ();

		/// <summary>
		/// OpenFile, ReadFile and CloseFile take nothing. File parameters such as name, offset,
		/// open mode, open type, read size and size travel only through their put_ setters, each a
		/// single int or string.
		/// </summary>
		[Register ("CloseFile", "()I", "GetCloseFileHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CloseFile ();

		/// <summary>
		/// Closes through Java CloseModem. The modem setters Put_ModemAddress,
		/// Put_ModemConnectionType, Put_ModemMode and Put_ModemPort take a string or an int, while
		/// Get_ModemDevice returns a 64-bit long.
		/// </summary>
		[Register ("CloseModem", "()I", "GetCloseModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CloseModem ();

		[Register ("ClosePinPad", "()I", "GetClosePinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ClosePinPad ();

		[Register ("CloseWiFi", "()I", "GetCloseWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int CloseWiFi ();

		/// <summary>
		/// Calls Java ContinuePrint, ()I. Nothing in its signature carries which output it
		/// continues.
		/// </summary>
		[Register ("ContinuePrint", "()I", "GetContinuePrintHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ContinuePrint ();

		/// <summary>
		/// Correction, BuyCorrection, ReturnCorrection and BuyReturnCorrection are four distinct
		/// Java methods. Picking the right one is the only way to choose among them.
		/// </summary>
		[Register ("Correction", "()I", "GetCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Correction ();

		/// <summary>
		/// DeleteFileFromSD and WriteFileToSD keep the SD suffix exactly as the Java names have it.
		/// Case matters for the lookup.
		/// </summary>
		[Register ("DeleteFileFromSD", "()I", "GetDeleteFileFromSDHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int DeleteFileFromSD ();

		/// <summary>
		/// Calls Java DeleteLastBarcode. DeleteLastPicture binds the matching picture method.
		/// </summary>
		[Register ("DeleteLastBarcode", "()I", "GetDeleteLastBarcodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int DeleteLastBarcode ();

		[Register ("DeleteLastPicture", "()I", "GetDeleteLastPictureHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int DeleteLastPicture ();

		/// <summary>
		/// Calls Java DemoPrint with no arguments.
		/// </summary>
		[Register ("DemoPrint", "()I", "GetDemoPrintHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int DemoPrint ();

		[Register ("Discount", "()I", "GetDiscountHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Discount ();

		/// <summary>
		/// The EKLZ method names are kept exactly as they appear in Java, including the run of
		/// capitals. The attribute string must match the Java method name character for character.
		/// </summary>
		[Register ("EKLZActivate", "()I", "GetEKLZActivateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EKLZActivate ();

		[Register ("EKLZCloseArchive", "()I", "GetEKLZCloseArchiveHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EKLZCloseArchive ();

		/// <summary>
		/// EKLZGetKPK is an action bound to Java EKLZGetKPK. Get_EKLZKPK binds get_EKLZKPK and
		/// Get_EKLZKPKNumber binds get_EKLZKPKNumber, so these are three separate int-returning
		/// calls.
		/// </summary>
		[Register ("EKLZGetKPK", "()I", "GetEKLZGetKPKHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EKLZGetKPK ();

		/// <summary>
		/// Bound to Java EKLZGetStatus. It is distinct from the Status property and from
		/// Get_EKLZFlags, which reads get_EKLZFlags.
		/// </summary>
		[Register ("EKLZGetStatus", "()I", "GetEKLZGetStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EKLZGetStatus ();

		[Register ("EndAdd", "()I", "GetEndAddHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EndAdd ();

		[Register ("EndDocument", "()I", "GetEndDocumentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EndDocument ();

		[Register ("EndFormFiscalProperty", "()I", "GetEndFormFiscalPropertyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EndFormFiscalProperty ();

		[Register ("EndReport", "()I", "GetEndReportHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int EndReport ();

		/// <summary>
		/// Feed takes no amount. Put_FeedValue and Get_FeedValue are the int pair bound with a
		/// matching name.
		/// </summary>
		[Register ("Feed", "()I", "GetFeedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Feed ();

		/// <summary>
		/// Calls Java Fiscalization with no arguments. Get_Fiscal and Get_FNFiscal are separate
		/// boolean readers.
		/// </summary>
		[Register ("Fiscalization", "()I", "GetFiscalizationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Fiscalization ();

		/// <summary>
		/// FullCut and PartialCut are separate Java methods, each ()I.
		/// </summary>
		[Register ("FullCut", "()I", "GetFullCutHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int FullCut ();

		/// <summary>
		/// Calls Java InitTables with no arguments and returns its int.
		/// </summary>
		[Register ("InitTables", "()I", "GetInitTablesHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int InitTables ();

		/// <summary>
		/// Calls Java NewDocument. It is separate from the BeginDocument and EndDocument pair.
		/// </summary>
		[Register ("NewDocument", "()I", "GetNewDocumentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int NewDocument ();

		[Register ("OpenCheck", "()I", "GetOpenCheckHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenCheck ();

		[Register ("OpenDirectory", "()I", "GetOpenDirectoryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenDirectory ();

		[Register ("OpenDrawer", "()I", "GetOpenDrawerHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenDrawer ();

		[Register ("OpenFile", "()I", "GetOpenFileHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenFile ();

		[Register ("OpenModem", "()I", "GetOpenModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenModem ();

		[Register ("OpenPinPad", "()I", "GetOpenPinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenPinPad ();

		/// <summary>
		/// OpenSession is an action. Get_SessionOpened reads a Java boolean, and Get_Session and
		/// Put_Session move an int, each through its own Java method.
		/// </summary>
		[Register ("OpenSession", "()I", "GetOpenSessionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenSession ();

		[Register ("OpenWiFi", "()I", "GetOpenWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int OpenWiFi ();

		[Register ("PartialCut", "()I", "GetPartialCutHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PartialCut ();

		/// <summary>
		/// Payment takes no amount or type argument. Put_Summ and Put_PositionPaymentType are among
		/// the setters that pass such values.
		/// </summary>
		[Register ("Payment", "()I", "GetPaymentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Payment ();

		/// <summary>
		/// PowerOff has no device suffix. PowerOffModem, PowerOffPinPad and PowerOffWiFi bind their
		/// own Java methods.
		/// </summary>
		[Register ("PowerOff", "()I", "GetPowerOffHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOff ();

		[Register ("PowerOffModem", "()I", "GetPowerOffModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOffModem ();

		[Register ("PowerOffPinPad", "()I", "GetPowerOffPinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOffPinPad ();

		[Register ("PowerOffWiFi", "()I", "GetPowerOffWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOffWiFi ();

		/// <summary>
		/// PowerOnModem, PowerOnPinPad and PowerOnWiFi each pair by name with a PowerOff
		/// counterpart, and all six are ()I.
		/// </summary>
		[Register ("PowerOnModem", "()I", "GetPowerOnModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOnModem ();

		[Register ("PowerOnPinPad", "()I", "GetPowerOnPinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOnPinPad ();

		[Register ("PowerOnWiFi", "()I", "GetPowerOnWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PowerOnWiFi ();

		/// <summary>
		/// PrintBarcode takes no barcode argument. Put_Barcode passes the string, and
		/// PrintBarcodeByNumber is a separate method alongside Put_BarcodeNumber.
		/// </summary>
		[Register ("PrintBarcode", "()I", "GetPrintBarcodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintBarcode ();

		[Register ("PrintBarcodeByNumber", "()I", "GetPrintBarcodeByNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintBarcodeByNumber ();

		[Register ("PrintFooter", "()I", "GetPrintFooterHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintFooter ();

		/// <summary>
		/// Calls Java PrintFormattedText. The font flag setters such as Put_FontBold and
		/// Put_FontUnderline take booleans through (Z)I.
		/// </summary>
		[Register ("PrintFormattedText", "()I", "GetPrintFormattedTextHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintFormattedText ();

		[Register ("PrintHeader", "()I", "GetPrintHeaderHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintHeader ();

		/// <summary>
		/// Calls Java PrintLastCheckCopy with no arguments.
		/// </summary>
		[Register ("PrintLastCheckCopy", "()I", "GetPrintLastCheckCopyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintLastCheckCopy ();

		/// <summary>
		/// PrintPicture and PrintPictureByNumber are separate Java methods. Put_PictureNumber is
		/// the int setter bound with a matching name.
		/// </summary>
		[Register ("PrintPicture", "()I", "GetPrintPictureHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintPicture ();

		[Register ("PrintPictureByNumber", "()I", "GetPrintPictureByNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintPictureByNumber ();

		/// <summary>
		/// PrintString takes no text argument. Put_Caption is one of the string setters here, and
		/// no PrintString overload accepts a string.
		/// </summary>
		[Register ("PrintString", "()I", "GetPrintStringHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int PrintString ();

		[Register ("ReadDirectory", "()I", "GetReadDirectoryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadDirectory ();

		[Register ("ReadFile", "()I", "GetReadFileHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadFile ();

		/// <summary>
		/// ReadFiscalProperty and WriteFiscalProperty are no-argument Java methods. Values move
		/// through the Put_FiscalProperty and Get_FiscalProperty bindings.
		/// </summary>
		[Register ("ReadFiscalProperty", "()I", "GetReadFiscalPropertyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadFiscalProperty ();

		/// <summary>
		/// ReadModem, ReadPinPad and ReadWiFi return only an int. No byte buffer comes back through
		/// these signatures.
		/// </summary>
		[Register ("ReadModem", "()I", "GetReadModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadModem ();

		[Register ("ReadPinPad", "()I", "GetReadPinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadPinPad ();

		[Register ("ReadWiFi", "()I", "GetReadWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReadWiFi ();

		/// <summary>
		/// Calls Java Registration. It is unrelated by binding to the Register property or to
		/// Put_RegisterNumber and Get_RegisterNumber.
		/// </summary>
		[Register ("Registration", "()I", "GetRegistrationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Registration ();

		/// <summary>
		/// Report takes no report kind. Put_ReportType passes that int separately.
		/// </summary>
		[Register ("Report", "()I", "GetReportHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Report ();

		[Register ("ResetChargeDiscount", "()I", "GetResetChargeDiscountHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetChargeDiscount ();

		[Register ("ResetFiscalProperties", "()I", "GetResetFiscalPropertiesHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetFiscalProperties ();

		/// <summary>
		/// Logging spans ResetLogLvl, SetLogLvl, Put_LogLvl, Get_LogLvl, Put_LogMessage and
		/// WriteLog. Each binds a distinct Java method.
		/// </summary>
		[Register ("ResetLogLvl", "()I", "GetResetLogLvlHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetLogLvl ();

		/// <summary>
		/// ResetMode and SetMode are actions. Put_Mode and Get_Mode move an int, and all four bind
		/// separate Java names.
		/// </summary>
		[Register ("ResetMode", "()I", "GetResetModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetMode ();

		[Register ("ResetSingleSettings", "()I", "GetResetSingleSettingsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetSingleSettings ();

		[Register ("ResetSummary", "()I", "GetResetSummaryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ResetSummary ();

		/// <summary>
		/// Only lowercase return is a C# keyword. The capitalized Return is a legal identifier, so
		/// the method needs no @ escape.
		/// </summary>
		[Register ("Return", "()I", "GetReturnHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Return ();

		[Register ("ReturnCorrection", "()I", "GetReturnCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ReturnCorrection ();

		/// <summary>
		/// RunCommand takes nothing. Put_CommandBuffer, Get_CommandBuffer, Get_CommandCode and
		/// Get_AnswerBuffer are the bindings with matching names that carry strings or an int.
		/// </summary>
		[Register ("RunCommand", "()I", "GetRunCommandHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int RunCommand ();

		/// <summary>
		/// Calls Java RunFNCommand. The FN prefix is kept as in the Java name.
		/// </summary>
		[Register ("RunFNCommand", "()I", "GetRunFNCommandHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int RunFNCommand ();

		/// <summary>
		/// SetCaption is a no-argument action. Put_Caption, Put_CaptionPurpose and Get_Caption are
		/// the separate bindings that carry values.
		/// </summary>
		[Register ("SetCaption", "()I", "GetSetCaptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetCaption ();

		/// <summary>
		/// SetDate, SetDateTime and SetTime take no Date argument. Java Date values cross only
		/// through Put_Date, Put_DateEnd and Put_Time.
		/// </summary>
		[Register ("SetDate", "()I", "GetSetDateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetDate ();

		[Register ("SetDateTime", "()I", "GetSetDateTimeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetDateTime ();

		[Register ("SetLicense", "()I", "GetSetLicenseHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetLicense ();

		[Register ("SetLogLvl", "()I", "GetSetLogLvlHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetLogLvl ();

		/// <summary>
		/// SetMode is a Java method distinct from put_Mode. Calling one does not invoke the other
		/// through these bindings.
		/// </summary>
		[Register ("SetMode", "()I", "GetSetModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetMode ();

		/// <summary>
		/// SetPointPosition takes nothing. Put_SummPointPosition passes an int to its own Java
		/// method.
		/// </summary>
		[Register ("SetPointPosition", "()I", "GetSetPointPositionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetPointPosition ();

		[Register ("SetRecord", "()I", "GetSetRecordHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetRecord ();

		/// <summary>
		/// SetSerialNumber is an action, while Put_SerialNumber passes a string. The two bind
		/// different Java names.
		/// </summary>
		[Register ("SetSerialNumber", "()I", "GetSetSerialNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetSerialNumber ();

		[Register ("SetTableField", "()I", "GetSetTableFieldHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetTableField ();

		[Register ("SetTime", "()I", "GetSetTimeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetTime ();

		[Register ("SetValue", "()I", "GetSetValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SetValue ();

		/// <summary>
		/// Calls Java ShowProperties with no arguments.
		/// </summary>
		[Register ("ShowProperties", "()I", "GetShowPropertiesHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int ShowProperties ();

		[Register ("Sound", "()I", "GetSoundHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Sound ();

		[Register ("Storno", "()I", "GetStornoHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Storno ();

		[Register ("StornoPayment", "()I", "GetStornoPaymentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int StornoPayment ();

		[Register ("StornoTax", "()I", "GetStornoTaxHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int StornoTax ();

		/// <summary>
		/// SummTax binds its own Java method. It is not the Summ property, Get_Summ or Put_TaxSum.
		/// </summary>
		[Register ("SummTax", "()I", "GetSummTaxHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int SummTax ();

		/// <summary>
		/// Calls Java TechZero with no arguments.
		/// </summary>
		[Register ("TechZero", "()I", "GetTechZeroHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int TechZero ();

		/// <summary>
		/// Calls Java TestConnector and returns its int.
		/// </summary>
		[Register ("TestConnector", "()I", "GetTestConnectorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int TestConnector ();

		/// <summary>
		/// WriteData, WriteModem, WritePinPad and WriteWiFi pass no data in the call. Their
		/// signatures are all ()I.
		/// </summary>
		[Register ("WriteData", "()I", "GetWriteDataHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteData ();

		[Register ("WriteFileToSD", "()I", "GetWriteFileToSDHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteFileToSD ();

		[Register ("WriteFiscalProperty", "()I", "GetWriteFiscalPropertyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteFiscalProperty ();

		/// <summary>
		/// WriteLog takes no message. Put_LogMessage is the binding that carries one.
		/// </summary>
		[Register ("WriteLog", "()I", "GetWriteLogHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteLog ();

		[Register ("WriteModem", "()I", "GetWriteModemHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteModem ();

		[Register ("WritePinPad", "()I", "GetWritePinPadHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WritePinPad ();

		[Register ("WriteWiFi", "()I", "GetWriteWiFiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int WriteWiFi ();

		/// <summary>
		/// The Java name create is lowercase and takes an android.content.Context, written in JNI
		/// as Landroid/content/Context; and bound as Android.Content.Context. The trailing V means
		/// void, and the connector encodes the parameter type to keep its name unique.
		/// </summary>
		[Register ("create", "(Landroid/content/Context;)V", "GetCreate_Landroid_content_Context_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		void Create (global::Android.Content.Context p0);

		/// <summary>
		/// Java destroy is lowercase and returns void (V). Create and Destroy are the only members
		/// of this interface with no int or other return value.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		void Destroy ();

		/// <summary>
		/// The get_ methods bind Java names that keep the underscore. C# capitalizes only the
		/// leading Get, and the attribute still names get_, which is what JNI looks up.
		/// </summary>
		[Register ("get_AdvancedMode", "()I", "GetGet_AdvancedModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_AdvancedMode ();

		[Register ("get_Alignment", "()I", "GetGet_AlignmentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Alignment ();

		/// <summary>
		/// A return of Ljava/lang/String; is marshaled to a C# string. A Java null arrives as null,
		/// so callers should not assume text is present.
		/// </summary>
		[Register ("get_AnswerBuffer", "()Ljava/lang/String;", "GetGet_AnswerBufferHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_AnswerBuffer ();

		/// <summary>
		/// Get_BadParam returns an int and Get_BadParamDescription returns a String. They read two
		/// separate Java methods.
		/// </summary>
		[Register ("get_BadParam", "()I", "GetGet_BadParamHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BadParam ();

		[Register ("get_BadParamDescription", "()Ljava/lang/String;", "GetGet_BadParamDescriptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_BadParamDescription ();

		/// <summary>
		/// Returns a String from get_Barcode. This is distinct from the int-valued Barcode
		/// property, which calls GetBarcode.
		/// </summary>
		[Register ("get_Barcode", "()Ljava/lang/String;", "GetGet_BarcodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Barcode ();

		[Register ("get_BarcodeColumns", "()I", "GetGet_BarcodeColumnsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeColumns ();

		/// <summary>
		/// A signature of ()Z yields a Java boolean, bound as C# bool. The barcode flags from here
		/// through Get_BarcodeUseRows follow this shape whenever they return bool.
		/// </summary>
		[Register ("get_BarcodeControlCode", "()Z", "GetGet_BarcodeControlCodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeControlCode ();

		/// <summary>
		/// Returns an int. Get_BarcodeUseCorrection, a separate boolean reader, is bound with a
		/// matching name.
		/// </summary>
		[Register ("get_BarcodeCorrection", "()I", "GetGet_BarcodeCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeCorrection ();

		[Register ("get_BarcodeDeferredPrint", "()Z", "GetGet_BarcodeDeferredPrintHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeDeferredPrint ();

		[Register ("get_BarcodeEncoding", "()I", "GetGet_BarcodeEncodingHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeEncoding ();

		[Register ("get_BarcodeEncodingMode", "()I", "GetGet_BarcodeEncodingModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeEncodingMode ();

		[Register ("get_BarcodeInvert", "()Z", "GetGet_BarcodeInvertHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeInvert ();

		/// <summary>
		/// Returns an int from get_BarcodeNumber. Put_BarcodeNumber takes an int for the Java
		/// method put_BarcodeNumber.
		/// </summary>
		[Register ("get_BarcodeNumber", "()I", "GetGet_BarcodeNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeNumber ();

		[Register ("get_BarcodeOverlay", "()Z", "GetGet_BarcodeOverlayHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeOverlay ();

		[Register ("get_BarcodePackingMode", "()I", "GetGet_BarcodePackingModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodePackingMode ();

		[Register ("get_BarcodePixelProportions", "()I", "GetGet_BarcodePixelProportionsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodePixelProportions ();

		[Register ("get_BarcodePrintType", "()I", "GetGet_BarcodePrintTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodePrintType ();

		[Register ("get_BarcodeProportions", "()I", "GetGet_BarcodeProportionsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeProportions ();

		[Register ("get_BarcodeRows", "()I", "GetGet_BarcodeRowsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeRows ();

		[Register ("get_BarcodeType", "()I", "GetGet_BarcodeTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeType ();

		[Register ("get_BarcodeUseCodeWords", "()Z", "GetGet_BarcodeUseCodeWordsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeUseCodeWords ();

		[Register ("get_BarcodeUseColumns", "()Z", "GetGet_BarcodeUseColumnsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeUseColumns ();

		[Register ("get_BarcodeUseCorrection", "()Z", "GetGet_BarcodeUseCorrectionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeUseCorrection ();

		[Register ("get_BarcodeUseProportions", "()Z", "GetGet_BarcodeUseProportionsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeUseProportions ();

		[Register ("get_BarcodeUseRows", "()Z", "GetGet_BarcodeUseRowsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BarcodeUseRows ();

		/// <summary>
		/// Returns an int. It is unrelated by binding to the string readers Get_Version, Get_VerHi
		/// and Get_VerLo.
		/// </summary>
		[Register ("get_BarcodeVersion", "()I", "GetGet_BarcodeVersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BarcodeVersion ();

		/// <summary>
		/// Get_BatteryCharge returns an int and Get_BatteryLow returns a bool, through two separate
		/// Java methods.
		/// </summary>
		[Register ("get_BatteryCharge", "()I", "GetGet_BatteryChargeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BatteryCharge ();

		[Register ("get_BatteryLow", "()Z", "GetGet_BatteryLowHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_BatteryLow ();

		[Register ("get_BottomMargin", "()I", "GetGet_BottomMarginHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_BottomMargin ();

		/// <summary>
		/// Returns a String from get_Build.
		/// </summary>
		[Register ("get_Build", "()Ljava/lang/String;", "GetGet_BuildHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Build ();

		[Register ("get_Caption", "()Ljava/lang/String;", "GetGet_CaptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Caption ();

		/// <summary>
		/// Returns a bool from get_CaptionIsSupported. Get_ValueIsSupported is the matching reader
		/// for values.
		/// </summary>
		[Register ("get_CaptionIsSupported", "()Z", "GetGet_CaptionIsSupportedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_CaptionIsSupported ();

		[Register ("get_CaptionName", "()Ljava/lang/String;", "GetGet_CaptionNameHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_CaptionName ();

		[Register ("get_CaptionPurpose", "()I", "GetGet_CaptionPurposeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CaptionPurpose ();

		/// <summary>
		/// ()D returns a Java double, a 64-bit IEEE 754 value that maps directly to C# double.
		/// Get_ChargeInSession and Get_DiscountInSession share this shape.
		/// </summary>
		[Register ("get_Change", "()D", "GetGet_ChangeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Change ();

		[Register ("get_CharLineLength", "()I", "GetGet_CharLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CharLineLength ();

		[Register ("get_ChargeInSession", "()D", "GetGet_ChargeInSessionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_ChargeInSession ();

		[Register ("get_CheckNumber", "()I", "GetGet_CheckNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CheckNumber ();

		/// <summary>
		/// Get_CheckPaperPresent and Get_ControlPaperPresent are separate boolean readers.
		/// Get_OutOfPaper is a third.
		/// </summary>
		[Register ("get_CheckPaperPresent", "()Z", "GetGet_CheckPaperPresentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_CheckPaperPresent ();

		/// <summary>
		/// Get_CheckState and Get_CheckType return ints through separate Java methods. Only
		/// CheckType has a put_ counterpart here.
		/// </summary>
		[Register ("get_CheckState", "()I", "GetGet_CheckStateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CheckState ();

		[Register ("get_CheckType", "()I", "GetGet_CheckTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CheckType ();

		[Register ("get_Classifier", "()Ljava/lang/String;", "GetGet_ClassifierHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Classifier ();

		/// <summary>
		/// Returns a bool. Put_ClearFlag passes a bool through (Z)I.
		/// </summary>
		[Register ("get_ClearFlag", "()Z", "GetGet_ClearFlagHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_ClearFlag ();

		/// <summary>
		/// ()J returns a Java long, a signed 64-bit value bound as C# long, so all 64 bits survive
		/// the call. Get_ModemDevice, Get_PinPadDevice, Get_ScannerPortHandler and Get_WiFiDevice
		/// share this shape.
		/// </summary>
		[Register ("get_ClsPtr", "()J", "GetGet_ClsPtrHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		long Get_ClsPtr ();

		/// <summary>
		/// Returns an int from get_Codepage. It has no put_ counterpart in this interface.
		/// </summary>
		[Register ("get_Codepage", "()I", "GetGet_CodepageHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Codepage ();

		/// <summary>
		/// Returns the String from get_CommandBuffer. Put_CommandBuffer sends a String to
		/// put_CommandBuffer.
		/// </summary>
		[Register ("get_CommandBuffer", "()Ljava/lang/String;", "GetGet_CommandBufferHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_CommandBuffer ();

		[Register ("get_CommandCode", "()I", "GetGet_CommandCodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CommandCode ();

		[Register ("get_ControlPaperPresent", "()Z", "GetGet_ControlPaperPresentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_ControlPaperPresent ();

		[Register ("get_Count", "()I", "GetGet_CountHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Count ();

		[Register ("get_CounterDimension", "()I", "GetGet_CounterDimensionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CounterDimension ();

		[Register ("get_CounterType", "()I", "GetGet_CounterTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_CounterType ();

		[Register ("get_CoverOpened", "()Z", "GetGet_CoverOpenedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_CoverOpened ();

		/// <summary>
		/// Returns Java.Util.Date, a Java object peer rather than a System.DateTime. Callers must
		/// convert it themselves, and Put_Date takes the same Java type.
		/// </summary>
		[Register ("get_Date", "()Ljava/util/Date;", "GetGet_DateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		global::Java.Util.Date Get_Date ();

		/// <summary>
		/// Returns a Java.Util.Date from get_DateEnd. Put_DateEnd passes the same type back.
		/// </summary>
		[Register ("get_DateEnd", "()Ljava/util/Date;", "GetGet_DateEndHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		global::Java.Util.Date Get_DateEnd ();

		[Register ("get_Department", "()I", "GetGet_DepartmentHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Department ();

		[Register ("get_Destination", "()I", "GetGet_DestinationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Destination ();

		[Register ("get_DeviceDescription", "()Ljava/lang/String;", "GetGet_DeviceDescriptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_DeviceDescription ();

		/// <summary>
		/// Returns a bool. Put_DeviceEnabled passes a bool to put_DeviceEnabled.
		/// </summary>
		[Register ("get_DeviceEnabled", "()Z", "GetGet_DeviceEnabledHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_DeviceEnabled ();

		[Register ("get_DeviceFfdVersion", "()I", "GetGet_DeviceFfdVersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DeviceFfdVersion ();

		/// <summary>
		/// Returns the String from get_DeviceSettings. Put_DeviceSettings passes a String the other
		/// way.
		/// </summary>
		[Register ("get_DeviceSettings", "()Ljava/lang/String;", "GetGet_DeviceSettingsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_DeviceSettings ();

		/// <summary>
		/// This is one of the two get_ methods that take an argument. (Ljava/lang/String;) passes a
		/// string key in, and the trailing Ljava/lang/String; returns a String.
		/// </summary>
		[Register ("get_DeviceSingleSetting", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_DeviceSingleSetting_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_DeviceSingleSetting (string p0);

		/// <summary>
		/// Has the same (String)String shape as Get_DeviceSingleSetting but binds
		/// get_DeviceSingleSettingMapping. The connector name encodes the parameter so both
		/// handlers stay distinct.
		/// </summary>
		[Register ("get_DeviceSingleSettingMapping", "(Ljava/lang/String;)Ljava/lang/String;", "GetGet_DeviceSingleSettingMapping_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_DeviceSingleSettingMapping (string p0);

		[Register ("get_Directory", "()Ljava/lang/String;", "GetGet_DirectoryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Directory ();

		[Register ("get_DiscountInSession", "()D", "GetGet_DiscountInSessionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_DiscountInSession ();

		[Register ("get_DiscountNumber", "()I", "GetGet_DiscountNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DiscountNumber ();

		[Register ("get_DiscountType", "()I", "GetGet_DiscountTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DiscountType ();

		/// <summary>
		/// Get_DocNumber and Get_DocNumberEnd return ints. Put_DocNumber and Put_DocNumberEnd are
		/// their int setters.
		/// </summary>
		[Register ("get_DocNumber", "()I", "GetGet_DocNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DocNumber ();

		[Register ("get_DocNumberEnd", "()I", "GetGet_DocNumberEndHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DocNumberEnd ();

		[Register ("get_DrawerOffTimeout", "()I", "GetGet_DrawerOffTimeoutHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DrawerOffTimeout ();

		[Register ("get_DrawerOnQuantity", "()I", "GetGet_DrawerOnQuantityHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DrawerOnQuantity ();

		[Register ("get_DrawerOnTimeout", "()I", "GetGet_DrawerOnTimeoutHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_DrawerOnTimeout ();

		/// <summary>
		/// Returns a bool from get_DrawerOpened.
		/// </summary>
		[Register ("get_DrawerOpened", "()Z", "GetGet_DrawerOpenedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_DrawerOpened ();

		[Register ("get_DriverName", "()Ljava/lang/String;", "GetGet_DriverNameHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_DriverName ();

		[Register ("get_Duration", "()I", "GetGet_DurationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Duration ();

		/// <summary>
		/// Returns an int from get_EKLZFlags.
		/// </summary>
		[Register ("get_EKLZFlags", "()I", "GetGet_EKLZFlagsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_EKLZFlags ();

		[Register ("get_EKLZKPK", "()I", "GetGet_EKLZKPKHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_EKLZKPK ();

		[Register ("get_EKLZKPKNumber", "()I", "GetGet_EKLZKPKNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_EKLZKPKNumber ();

		/// <summary>
		/// Returns a bool from get_ENVDMode. It is a different Java method from getENVDEnabled
		/// behind the ENVDEnabled property.
		/// </summary>
		[Register ("get_ENVDMode", "()Z", "GetGet_ENVDModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_ENVDMode ();

		[Register ("get_EnableCheckSumm", "()Z", "GetGet_EnableCheckSummHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_EnableCheckSumm ();

		/// <summary>
		/// Get_ErrorCode, Get_ResultCode and Get_ResultDescription read three Java methods. The
		/// first two return int and the last a String.
		/// </summary>
		[Register ("get_ErrorCode", "()I", "GetGet_ErrorCodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ErrorCode ();

		[Register ("get_ErrorData", "()Ljava/lang/String;", "GetGet_ErrorDataHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ErrorData ();

		/// <summary>
		/// Get_FNError, Get_NetworkError and Get_OFDError return ints from separate Java methods.
		/// </summary>
		[Register ("get_FNError", "()I", "GetGet_FNErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FNError ();

		/// <summary>
		/// Get_FNFfdVersion, Get_DeviceFfdVersion and Get_FfdVersion are three int readers. None
		/// has a put_ counterpart here.
		/// </summary>
		[Register ("get_FNFfdVersion", "()I", "GetGet_FNFfdVersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FNFfdVersion ();

		[Register ("get_FNFiscal", "()Z", "GetGet_FNFiscalHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FNFiscal ();

		[Register ("get_FNState", "()I", "GetGet_FNStateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FNState ();

		[Register ("get_FeedValue", "()I", "GetGet_FeedValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FeedValue ();

		[Register ("get_FfdVersion", "()I", "GetGet_FfdVersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FfdVersion ();

		[Register ("get_Field", "()I", "GetGet_FieldHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Field ();

		[Register ("get_FieldType", "()I", "GetGet_FieldTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FieldType ();

		/// <summary>
		/// Returns a String from get_FileName. The other file readers, offset, open mode, open
		/// type, read size and size, return ints.
		/// </summary>
		[Register ("get_FileName", "()Ljava/lang/String;", "GetGet_FileNameHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_FileName ();

		[Register ("get_FileOffset", "()I", "GetGet_FileOffsetHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FileOffset ();

		[Register ("get_FileOpenMode", "()I", "GetGet_FileOpenModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FileOpenMode ();

		[Register ("get_FileOpenType", "()I", "GetGet_FileOpenTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FileOpenType ();

		[Register ("get_FileReadSize", "()I", "GetGet_FileReadSizeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FileReadSize ();

		[Register ("get_FileSize", "()I", "GetGet_FileSizeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FileSize ();

		/// <summary>
		/// Returns a bool from get_Fiscal. Get_FNFiscal reads a different Java method.
		/// </summary>
		[Register ("get_Fiscal", "()Z", "GetGet_FiscalHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_Fiscal ();

		[Register ("get_FiscalPropertyNumber", "()I", "GetGet_FiscalPropertyNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FiscalPropertyNumber ();

		[Register ("get_FiscalPropertyPrint", "()Z", "GetGet_FiscalPropertyPrintHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FiscalPropertyPrint ();

		[Register ("get_FiscalPropertyType", "()I", "GetGet_FiscalPropertyTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_FiscalPropertyType ();

		[Register ("get_FiscalPropertyUser", "()Z", "GetGet_FiscalPropertyUserHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FiscalPropertyUser ();

		/// <summary>
		/// Returns the String from get_FiscalPropertyValue. Put_FiscalPropertyValue takes a String.
		/// </summary>
		[Register ("get_FiscalPropertyValue", "()Ljava/lang/String;", "GetGet_FiscalPropertyValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_FiscalPropertyValue ();

		/// <summary>
		/// The font readers from Get_FontBold to Get_FontUnderline each return a bool through ()Z.
		/// </summary>
		[Register ("get_FontBold", "()Z", "GetGet_FontBoldHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontBold ();

		[Register ("get_FontDblHeight", "()Z", "GetGet_FontDblHeightHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontDblHeight ();

		[Register ("get_FontDblWidth", "()Z", "GetGet_FontDblWidthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontDblWidth ();

		[Register ("get_FontItalic", "()Z", "GetGet_FontItalicHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontItalic ();

		[Register ("get_FontNegative", "()Z", "GetGet_FontNegativeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontNegative ();

		[Register ("get_FontUnderline", "()Z", "GetGet_FontUnderlineHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_FontUnderline ();

		[Register ("get_Frequency", "()I", "GetGet_FrequencyHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Frequency ();

		/// <summary>
		/// Returns a bool from get_HasNotSendedDocs. The name is kept exactly as the Java method
		/// spells it.
		/// </summary>
		[Register ("get_HasNotSendedDocs", "()Z", "GetGet_HasNotSendedDocsHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_HasNotSendedDocs ();

		[Register ("get_Height", "()I", "GetGet_HeightHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Height ();

		/// <summary>
		/// Returns a String from get_INN. Put_INN passes a String back.
		/// </summary>
		[Register ("get_INN", "()Ljava/lang/String;", "GetGet_INNHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_INN ();

		[Register ("get_InfoLine", "()Ljava/lang/String;", "GetGet_InfoLineHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_InfoLine ();

		/// <summary>
		/// The journal readers Get_JournalBrightness, Get_JournalFont, Get_JournalFontHeight and
		/// Get_JournalLinespacing each return an int. Each has an int put_ counterpart.
		/// </summary>
		[Register ("get_JournalBrightness", "()I", "GetGet_JournalBrightnessHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JournalBrightness ();

		[Register ("get_JournalFont", "()I", "GetGet_JournalFontHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JournalFont ();

		[Register ("get_JournalFontHeight", "()I", "GetGet_JournalFontHeightHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JournalFontHeight ();

		[Register ("get_JournalLinespacing", "()I", "GetGet_JournalLinespacingHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JournalLinespacing ();

		[Register ("get_JrnCharLineLength", "()I", "GetGet_JrnCharLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JrnCharLineLength ();

		[Register ("get_JrnPixelLineLength", "()I", "GetGet_JrnPixelLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_JrnPixelLineLength ();

		[Register ("get_LeftMargin", "()I", "GetGet_LeftMarginHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_LeftMargin ();

		[Register ("get_License", "()Ljava/lang/String;", "GetGet_LicenseHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_License ();

		/// <summary>
		/// Returns a String, not a Java Date, from get_LicenseExpiredDate. Any date parsing is left
		/// to the caller.
		/// </summary>
		[Register ("get_LicenseExpiredDate", "()Ljava/lang/String;", "GetGet_LicenseExpiredDateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_LicenseExpiredDate ();

		[Register ("get_LicenseNumber", "()I", "GetGet_LicenseNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_LicenseNumber ();

		/// <summary>
		/// Returns an int from get_LicenseValid, not a bool.
		/// </summary>
		[Register ("get_LicenseValid", "()I", "GetGet_LicenseValidHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_LicenseValid ();

		[Register ("get_LogLvl", "()I", "GetGet_LogLvlHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_LogLvl ();

		[Register ("get_LogicalNumber", "()I", "GetGet_LogicalNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_LogicalNumber ();

		/// <summary>
		/// Returns a String. Put_MachineNumber passes a String.
		/// </summary>
		[Register ("get_MachineNumber", "()Ljava/lang/String;", "GetGet_MachineNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_MachineNumber ();

		[Register ("get_Memory", "()I", "GetGet_MemoryHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Memory ();

		/// <summary>
		/// Get_Mode reads get_Mode. This is a different Java method from GetCurrentMode behind the
		/// CurrentMode property.
		/// </summary>
		[Register ("get_Mode", "()I", "GetGet_ModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Mode ();

		[Register ("get_Model", "()I", "GetGet_ModelHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Model ();

		[Register ("get_ModemAddress", "()Ljava/lang/String;", "GetGet_ModemAddressHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ModemAddress ();

		[Register ("get_ModemConnectionType", "()I", "GetGet_ModemConnectionTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ModemConnectionType ();

		[Register ("get_ModemDevice", "()J", "GetGet_ModemDeviceHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		long Get_ModemDevice ();

		/// <summary>
		/// Returns a String. The other modem readers return int, except Get_ModemDevice, which
		/// returns long.
		/// </summary>
		[Register ("get_ModemError", "()Ljava/lang/String;", "GetGet_ModemErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ModemError ();

		[Register ("get_ModemMode", "()I", "GetGet_ModemModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ModemMode ();

		[Register ("get_ModemOperator", "()Ljava/lang/String;", "GetGet_ModemOperatorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ModemOperator ();

		[Register ("get_ModemPort", "()I", "GetGet_ModemPortHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ModemPort ();

		[Register ("get_ModemSignal", "()I", "GetGet_ModemSignalHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ModemSignal ();

		[Register ("get_ModemStatus", "()I", "GetGet_ModemStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ModemStatus ();

		/// <summary>
		/// Returns a String from get_Name. Put_Name sends a String.
		/// </summary>
		[Register ("get_Name", "()Ljava/lang/String;", "GetGet_NameHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Name ();

		/// <summary>
		/// Returns a bool. Put_NeedResultFlag passes a bool.
		/// </summary>
		[Register ("get_NeedResultFlag", "()Z", "GetGet_NeedResultFlagHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_NeedResultFlag ();

		[Register ("get_NetworkError", "()I", "GetGet_NetworkErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_NetworkError ();

		[Register ("get_OFDError", "()I", "GetGet_OFDErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_OFDError ();

		[Register ("get_OperationType", "()I", "GetGet_OperationTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_OperationType ();

		[Register ("get_Operator", "()I", "GetGet_OperatorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Operator ();

		/// <summary>
		/// Returns a bool from get_OutOfPaper.
		/// </summary>
		[Register ("get_OutOfPaper", "()Z", "GetGet_OutOfPaperHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_OutOfPaper ();

		[Register ("get_PLUNumber", "()I", "GetGet_PLUNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PLUNumber ();

		[Register ("get_PictureNumber", "()I", "GetGet_PictureNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PictureNumber ();

		[Register ("get_PictureState", "()I", "GetGet_PictureStateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PictureState ();

		[Register ("get_PinPadDevice", "()J", "GetGet_PinPadDeviceHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		long Get_PinPadDevice ();

		[Register ("get_PinPadMode", "()I", "GetGet_PinPadModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PinPadMode ();

		[Register ("get_PixelLineLength", "()I", "GetGet_PixelLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PixelLineLength ();

		[Register ("get_PositionPaymentType", "()I", "GetGet_PositionPaymentTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PositionPaymentType ();

		[Register ("get_PositionQuantityType", "()I", "GetGet_PositionQuantityTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PositionQuantityType ();

		/// <summary>
		/// Returns a double from get_PositionSum. Put_PositionSum takes a double.
		/// </summary>
		[Register ("get_PositionSum", "()D", "GetGet_PositionSumHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_PositionSum ();

		[Register ("get_PositionType", "()I", "GetGet_PositionTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PositionType ();

		[Register ("get_PowerSupplyState", "()I", "GetGet_PowerSupplyStateHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PowerSupplyState ();

		[Register ("get_PowerSupplyType", "()I", "GetGet_PowerSupplyTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PowerSupplyType ();

		/// <summary>
		/// Returns a double from get_PowerSupplyValue. Get_PowerSupplyState and Get_PowerSupplyType
		/// return ints.
		/// </summary>
		[Register ("get_PowerSupplyValue", "()D", "GetGet_PowerSupplyValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_PowerSupplyValue ();

		/// <summary>
		/// Get_Price and Get_Quantity return doubles. Put_Price and Put_Quantity take doubles
		/// through (D)I.
		/// </summary>
		[Register ("get_Price", "()D", "GetGet_PriceHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Price ();

		[Register ("get_PrintBarcodeText", "()Z", "GetGet_PrintBarcodeTextHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrintBarcodeText ();

		[Register ("get_PrintCheck", "()Z", "GetGet_PrintCheckHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrintCheck ();

		[Register ("get_PrintPurpose", "()I", "GetGet_PrintPurposeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_PrintPurpose ();

		/// <summary>
		/// The printer error readers from Get_PrinterConnectionFailed to Get_PrinterOverheatError
		/// each return a bool.
		/// </summary>
		[Register ("get_PrinterConnectionFailed", "()Z", "GetGet_PrinterConnectionFailedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrinterConnectionFailed ();

		[Register ("get_PrinterCutMechanismError", "()Z", "GetGet_PrinterCutMechanismErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrinterCutMechanismError ();

		[Register ("get_PrinterMechanismError", "()Z", "GetGet_PrinterMechanismErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrinterMechanismError ();

		[Register ("get_PrinterOverheatError", "()Z", "GetGet_PrinterOverheatErrorHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_PrinterOverheatError ();

		[Register ("get_Quantity", "()D", "GetGet_QuantityHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Quantity ();

		[Register ("get_RcpCharLineLength", "()I", "GetGet_RcpCharLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_RcpCharLineLength ();

		[Register ("get_RcpPixelLineLength", "()I", "GetGet_RcpPixelLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_RcpPixelLineLength ();

		[Register ("get_ReadSize", "()I", "GetGet_ReadSizeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReadSize ();

		[Register ("get_ReceiptBrightness", "()I", "GetGet_ReceiptBrightnessHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReceiptBrightness ();

		[Register ("get_ReceiptFont", "()I", "GetGet_ReceiptFontHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReceiptFont ();

		[Register ("get_ReceiptFontHeight", "()I", "GetGet_ReceiptFontHeightHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReceiptFontHeight ();

		[Register ("get_ReceiptLinespacing", "()I", "GetGet_ReceiptLinespacingHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReceiptLinespacing ();

		[Register ("get_RegisterNumber", "()I", "GetGet_RegisterNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_RegisterNumber ();

		/// <summary>
		/// Returns a double from get_Remainder. It has no setter here.
		/// </summary>
		[Register ("get_Remainder", "()D", "GetGet_RemainderHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Remainder ();

		[Register ("get_ReportType", "()I", "GetGet_ReportTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ReportType ();

		[Register ("get_ResultCode", "()I", "GetGet_ResultCodeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ResultCode ();

		[Register ("get_ResultDescription", "()Ljava/lang/String;", "GetGet_ResultDescriptionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ResultDescription ();

		[Register ("get_Row", "()I", "GetGet_RowHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Row ();

		/// <summary>
		/// Returns a double. Put_Scale passes a double.
		/// </summary>
		[Register ("get_Scale", "()D", "GetGet_ScaleHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Scale ();

		[Register ("get_ScannerMode", "()I", "GetGet_ScannerModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ScannerMode ();

		/// <summary>
		/// Returns a 64-bit long from get_ScannerPortHandler. The name is kept as Java spells it.
		/// </summary>
		[Register ("get_ScannerPortHandler", "()J", "GetGet_ScannerPortHandlerHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		long Get_ScannerPortHandler ();

		[Register ("get_SerialNumber", "()Ljava/lang/String;", "GetGet_SerialNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_SerialNumber ();

		[Register ("get_Session", "()I", "GetGet_SessionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Session ();

		[Register ("get_SessionEnd", "()I", "GetGet_SessionEndHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SessionEnd ();

		[Register ("get_SessionOpened", "()Z", "GetGet_SessionOpenedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_SessionOpened ();

		[Register ("get_SlipCharLineLength", "()I", "GetGet_SlipCharLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SlipCharLineLength ();

		[Register ("get_SlipDocOrientation", "()I", "GetGet_SlipDocOrientationHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SlipDocOrientation ();

		[Register ("get_SlipPixelLineLength", "()I", "GetGet_SlipPixelLineLengthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SlipPixelLineLength ();

		[Register ("get_SlotNumber", "()I", "GetGet_SlotNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SlotNumber ();

		[Register ("get_StepCounterType", "()I", "GetGet_StepCounterTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_StepCounterType ();

		/// <summary>
		/// Returns a double from get_Summ. The Summ property returns an int from GetSumm.
		/// </summary>
		[Register ("get_Summ", "()D", "GetGet_SummHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Summ ();

		[Register ("get_SummPointPosition", "()I", "GetGet_SummPointPositionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_SummPointPosition ();

		[Register ("get_Table", "()I", "GetGet_TableHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Table ();

		[Register ("get_TaxMode", "()I", "GetGet_TaxModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TaxMode ();

		[Register ("get_TaxNumber", "()I", "GetGet_TaxNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TaxNumber ();

		/// <summary>
		/// Returns a String. Put_TaxPassword and Put_UserPassword pass Strings.
		/// </summary>
		[Register ("get_TaxPassword", "()Ljava/lang/String;", "GetGet_TaxPasswordHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_TaxPassword ();

		[Register ("get_TaxSum", "()D", "GetGet_TaxSumHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_TaxSum ();

		[Register ("get_TestMode", "()Z", "GetGet_TestModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_TestMode ();

		[Register ("get_TextWrap", "()I", "GetGet_TextWrapHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TextWrap ();

		/// <summary>
		/// Returns a Java.Util.Date from get_Time. Put_Time takes the same type.
		/// </summary>
		[Register ("get_Time", "()Ljava/util/Date;", "GetGet_TimeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		global::Java.Util.Date Get_Time ();

		/// <summary>
		/// Get_TimeoutACK and Get_TimeoutENQ return ints. Their put_ counterparts take ints.
		/// </summary>
		[Register ("get_TimeoutACK", "()I", "GetGet_TimeoutACKHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TimeoutACK ();

		[Register ("get_TimeoutENQ", "()I", "GetGet_TimeoutENQHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TimeoutENQ ();

		[Register ("get_TypeClose", "()I", "GetGet_TypeCloseHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_TypeClose ();

		[Register ("get_UnitType", "()I", "GetGet_UnitTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_UnitType ();

		[Register ("get_UseOnlyTaxNumber", "()Z", "GetGet_UseOnlyTaxNumberHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_UseOnlyTaxNumber ();

		[Register ("get_UserPassword", "()Ljava/lang/String;", "GetGet_UserPasswordHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_UserPassword ();

		/// <summary>
		/// Returns a double from get_Value. The Value property returns an int from GetValue.
		/// </summary>
		[Register ("get_Value", "()D", "GetGet_ValueHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		double Get_Value ();

		[Register ("get_ValueIsSupported", "()Z", "GetGet_ValueIsSupportedHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		bool Get_ValueIsSupported ();

		/// <summary>
		/// Get_ValueMapping and Get_ValueName return Strings. Get_ValuePurpose returns an int.
		/// </summary>
		[Register ("get_ValueMapping", "()Ljava/lang/String;", "GetGet_ValueMappingHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ValueMapping ();

		[Register ("get_ValueName", "()Ljava/lang/String;", "GetGet_ValueNameHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_ValueName ();

		[Register ("get_ValuePurpose", "()I", "GetGet_ValuePurposeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_ValuePurpose ();

		/// <summary>
		/// Get_VerHi, Get_VerLo and Get_Version each return a String from their own Java method.
		/// </summary>
		[Register ("get_VerHi", "()Ljava/lang/String;", "GetGet_VerHiHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_VerHi ();

		[Register ("get_VerLo", "()Ljava/lang/String;", "GetGet_VerLoHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_VerLo ();

		[Register ("get_Version", "()Ljava/lang/String;", "GetGet_VersionHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_Version ();

		[Register ("get_WiFiAddress", "()Ljava/lang/String;", "GetGet_WiFiAddressHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		string Get_WiFiAddress ();

		[Register ("get_WiFiConnectionType", "()I", "GetGet_WiFiConnectionTypeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_WiFiConnectionType ();

		/// <summary>
		/// Returns a 64-bit long from get_WiFiDevice.
		/// </summary>
		[Register ("get_WiFiDevice", "()J", "GetGet_WiFiDeviceHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		long Get_WiFiDevice ();

		[Register ("get_WiFiMode", "()I", "GetGet_WiFiModeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_WiFiMode ();

		[Register ("get_WiFiPort", "()I", "GetGet_WiFiPortHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_WiFiPort ();

		[Register ("get_WiFiStatus", "()I", "GetGet_WiFiStatusHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_WiFiStatus ();

		[Register ("get_Width", "()I", "GetGet_WidthHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_Width ();

		/// <summary>
		/// Returns an int from get_WriteSize. It has no setter here.
		/// </summary>
		[Register ("get_WriteSize", "()I", "GetGet_WriteSizeHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Get_WriteSize ();

		/// <summary>
		/// The setters from here take one argument and return a Java int, per signatures like (I)I.
		/// The int result is a separate value from the one being set.
		/// </summary>
		[Register ("put_Alignment", "(I)I", "GetPut_Alignment_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Alignment (int p0);

		[Register ("put_Barcode", "(Ljava/lang/String;)I", "GetPut_Barcode_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Barcode (string p0);

		[Register ("put_BarcodeColumns", "(I)I", "GetPut_BarcodeColumns_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeColumns (int p0);

		[Register ("put_BarcodeControlCode", "(Z)I", "GetPut_BarcodeControlCode_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeControlCode (bool p0);

		[Register ("put_BarcodeCorrection", "(I)I", "GetPut_BarcodeCorrection_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeCorrection (int p0);

		[Register ("put_BarcodeDeferredPrint", "(Z)I", "GetPut_BarcodeDeferredPrint_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeDeferredPrint (bool p0);

		[Register ("put_BarcodeEncoding", "(I)I", "GetPut_BarcodeEncoding_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeEncoding (int p0);

		[Register ("put_BarcodeEncodingMode", "(I)I", "GetPut_BarcodeEncodingMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeEncodingMode (int p0);

		[Register ("put_BarcodeInvert", "(Z)I", "GetPut_BarcodeInvert_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeInvert (bool p0);

		[Register ("put_BarcodeNumber", "(I)I", "GetPut_BarcodeNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeNumber (int p0);

		[Register ("put_BarcodeOverlay", "(Z)I", "GetPut_BarcodeOverlay_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeOverlay (bool p0);

		[Register ("put_BarcodePackingMode", "(I)I", "GetPut_BarcodePackingMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodePackingMode (int p0);

		[Register ("put_BarcodePixelProportions", "(I)I", "GetPut_BarcodePixelProportions_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodePixelProportions (int p0);

		[Register ("put_BarcodePrintType", "(I)I", "GetPut_BarcodePrintType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodePrintType (int p0);

		[Register ("put_BarcodeProportions", "(I)I", "GetPut_BarcodeProportions_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeProportions (int p0);

		[Register ("put_BarcodeRows", "(I)I", "GetPut_BarcodeRows_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeRows (int p0);

		[Register ("put_BarcodeType", "(I)I", "GetPut_BarcodeType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeType (int p0);

		[Register ("put_BarcodeUseCodeWords", "(Z)I", "GetPut_BarcodeUseCodeWords_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeUseCodeWords (bool p0);

		[Register ("put_BarcodeUseColumns", "(Z)I", "GetPut_BarcodeUseColumns_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeUseColumns (bool p0);

		[Register ("put_BarcodeUseCorrection", "(Z)I", "GetPut_BarcodeUseCorrection_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeUseCorrection (bool p0);

		[Register ("put_BarcodeUseProportions", "(Z)I", "GetPut_BarcodeUseProportions_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeUseProportions (bool p0);

		[Register ("put_BarcodeUseRows", "(Z)I", "GetPut_BarcodeUseRows_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeUseRows (bool p0);

		[Register ("put_BarcodeVersion", "(I)I", "GetPut_BarcodeVersion_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BarcodeVersion (int p0);

		[Register ("put_BottomMargin", "(I)I", "GetPut_BottomMargin_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_BottomMargin (int p0);

		[Register ("put_Caption", "(Ljava/lang/String;)I", "GetPut_Caption_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Caption (string p0);

		[Register ("put_CaptionPurpose", "(I)I", "GetPut_CaptionPurpose_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CaptionPurpose (int p0);

		/// <summary>
		/// Passes an int. Get_CheckNumber reads the Java method get_CheckNumber.
		/// </summary>
		[Register ("put_CheckNumber", "(I)I", "GetPut_CheckNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CheckNumber (int p0);

		[Register ("put_CheckType", "(I)I", "GetPut_CheckType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CheckType (int p0);

		[Register ("put_Classifier", "(Ljava/lang/String;)I", "GetPut_Classifier_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Classifier (string p0);

		[Register ("put_ClearFlag", "(Z)I", "GetPut_ClearFlag_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ClearFlag (bool p0);

		/// <summary>
		/// Passes a String to put_CommandBuffer.
		/// </summary>
		[Register ("put_CommandBuffer", "(Ljava/lang/String;)I", "GetPut_CommandBuffer_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CommandBuffer (string p0);

		[Register ("put_Count", "(I)I", "GetPut_Count_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Count (int p0);

		[Register ("put_CounterDimension", "(I)I", "GetPut_CounterDimension_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CounterDimension (int p0);

		[Register ("put_CounterType", "(I)I", "GetPut_CounterType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_CounterType (int p0);

		/// <summary>
		/// Passes a Java.Util.Date, so a System.DateTime must be converted to a Java Date before
		/// the call.
		/// </summary>
		[Register ("put_Date", "(Ljava/util/Date;)I", "GetPut_Date_Ljava_util_Date_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Date (global::Java.Util.Date p0);

		[Register ("put_DateEnd", "(Ljava/util/Date;)I", "GetPut_DateEnd_Ljava_util_Date_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DateEnd (global::Java.Util.Date p0);

		[Register ("put_Department", "(I)I", "GetPut_Department_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Department (int p0);

		[Register ("put_Destination", "(I)I", "GetPut_Destination_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Destination (int p0);

		/// <summary>
		/// Passes a bool to put_DeviceEnabled. Get_DeviceEnabled reads get_DeviceEnabled.
		/// </summary>
		[Register ("put_DeviceEnabled", "(Z)I", "GetPut_DeviceEnabled_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DeviceEnabled (bool p0);

		[Register ("put_DeviceSettings", "(Ljava/lang/String;)I", "GetPut_DeviceSettings_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DeviceSettings (string p0);

		/// <summary>
		/// Three overloads share the Java name put_DeviceSingleSetting and differ only in the
		/// second parameter's JNI type: D, I, or Ljava/lang/String;. C# overload resolution picks
		/// one by the argument's static type, so 5 selects the int form and 5.0 the double form.
		/// </summary>
		[Register ("put_DeviceSingleSetting", "(Ljava/lang/String;D)I", "GetPut_DeviceSingleSetting_Ljava_lang_String_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DeviceSingleSetting (string p0, double p1);

		/// <summary>
		/// The int overload's connector ends in _IHandler. This keeps it distinct from the double
		/// form's _DHandler, since all three share one Java name.
		/// </summary>
		[Register ("put_DeviceSingleSetting", "(Ljava/lang/String;I)I", "GetPut_DeviceSingleSetting_Ljava_lang_String_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DeviceSingleSetting (string p0, int p1);

		/// <summary>
		/// The string overload's connector encodes both String parameters, so each of the three
		/// overloads maps to its own handler getter.
		/// </summary>
		[Register ("put_DeviceSingleSetting", "(Ljava/lang/String;Ljava/lang/String;)I", "GetPut_DeviceSingleSetting_Ljava_lang_String_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DeviceSingleSetting (string p0, string p1);

		[Register ("put_Directory", "(Ljava/lang/String;)I", "GetPut_Directory_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Directory (string p0);

		[Register ("put_DiscountNumber", "(I)I", "GetPut_DiscountNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DiscountNumber (int p0);

		[Register ("put_DiscountType", "(I)I", "GetPut_DiscountType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DiscountType (int p0);

		[Register ("put_DocNumber", "(I)I", "GetPut_DocNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DocNumber (int p0);

		[Register ("put_DocNumberEnd", "(I)I", "GetPut_DocNumberEnd_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DocNumberEnd (int p0);

		[Register ("put_DrawerOffTimeout", "(I)I", "GetPut_DrawerOffTimeout_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DrawerOffTimeout (int p0);

		[Register ("put_DrawerOnQuantity", "(I)I", "GetPut_DrawerOnQuantity_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DrawerOnQuantity (int p0);

		[Register ("put_DrawerOnTimeout", "(I)I", "GetPut_DrawerOnTimeout_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_DrawerOnTimeout (int p0);

		[Register ("put_Duration", "(I)I", "GetPut_Duration_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Duration (int p0);

		[Register ("put_EKLZKPKNumber", "(I)I", "GetPut_EKLZKPKNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_EKLZKPKNumber (int p0);

		[Register ("put_EnableCheckSumm", "(Z)I", "GetPut_EnableCheckSumm_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_EnableCheckSumm (bool p0);

		/// <summary>
		/// The parameter type IFptr$ErrorHandler uses $, the JVM marker for a nested type. So
		/// ErrorHandler is an interface declared inside the Java IFptr, bound here as
		/// IFptrInterfaceErrorHandler.
		/// </summary>
		[Register ("put_ErrorHandler", "(Lcom/zendaren/drivers/fptr/IFptr$ErrorHandler;)I", "GetPut_ErrorHandler_Lcom_zendaren_drivers_fptr_IFptr_ErrorHandler_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ErrorHandler (IFptrInterfaceErrorHandler p0);

		[Register ("put_FeedValue", "(I)I", "GetPut_FeedValue_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FeedValue (int p0);

		[Register ("put_Field", "(I)I", "GetPut_Field_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Field (int p0);

		[Register ("put_FieldType", "(I)I", "GetPut_FieldType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FieldType (int p0);

		[Register ("put_FileName", "(Ljava/lang/String;)I", "GetPut_FileName_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileName (string p0);

		[Register ("put_FileOffset", "(I)I", "GetPut_FileOffset_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileOffset (int p0);

		[Register ("put_FileOpenMode", "(I)I", "GetPut_FileOpenMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileOpenMode (int p0);

		[Register ("put_FileOpenType", "(I)I", "GetPut_FileOpenType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileOpenType (int p0);

		[Register ("put_FileReadSize", "(I)I", "GetPut_FileReadSize_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileReadSize (int p0);

		[Register ("put_FileSize", "(I)I", "GetPut_FileSize_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FileSize (int p0);

		[Register ("put_FiscalPropertyNumber", "(I)I", "GetPut_FiscalPropertyNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FiscalPropertyNumber (int p0);

		[Register ("put_FiscalPropertyPrint", "(Z)I", "GetPut_FiscalPropertyPrint_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FiscalPropertyPrint (bool p0);

		[Register ("put_FiscalPropertyType", "(I)I", "GetPut_FiscalPropertyType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FiscalPropertyType (int p0);

		[Register ("put_FiscalPropertyUser", "(Z)I", "GetPut_FiscalPropertyUser_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FiscalPropertyUser (bool p0);

		[Register ("put_FiscalPropertyValue", "(Ljava/lang/String;)I", "GetPut_FiscalPropertyValue_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FiscalPropertyValue (string p0);

		[Register ("put_FontBold", "(Z)I", "GetPut_FontBold_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontBold (bool p0);

		[Register ("put_FontDblHeight", "(Z)I", "GetPut_FontDblHeight_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontDblHeight (bool p0);

		[Register ("put_FontDblWidth", "(Z)I", "GetPut_FontDblWidth_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontDblWidth (bool p0);

		[Register ("put_FontItalic", "(Z)I", "GetPut_FontItalic_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontItalic (bool p0);

		[Register ("put_FontNegative", "(Z)I", "GetPut_FontNegative_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontNegative (bool p0);

		[Register ("put_FontUnderline", "(Z)I", "GetPut_FontUnderline_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_FontUnderline (bool p0);

		[Register ("put_Frequency", "(I)I", "GetPut_Frequency_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Frequency (int p0);

		[Register ("put_Height", "(I)I", "GetPut_Height_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Height (int p0);

		/// <summary>
		/// Passes a String to put_INN.
		/// </summary>
		[Register ("put_INN", "(Ljava/lang/String;)I", "GetPut_INN_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_INN (string p0);

		[Register ("put_JournalBrightness", "(I)I", "GetPut_JournalBrightness_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_JournalBrightness (int p0);

		[Register ("put_JournalFont", "(I)I", "GetPut_JournalFont_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_JournalFont (int p0);

		[Register ("put_JournalFontHeight", "(I)I", "GetPut_JournalFontHeight_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_JournalFontHeight (int p0);

		[Register ("put_JournalLinespacing", "(I)I", "GetPut_JournalLinespacing_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_JournalLinespacing (int p0);

		[Register ("put_LeftMargin", "(I)I", "GetPut_LeftMargin_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_LeftMargin (int p0);

		/// <summary>
		/// Passes a String to put_License. Put_LicenseNumber passes an int to a separate Java
		/// method.
		/// </summary>
		[Register ("put_License", "(Ljava/lang/String;)I", "GetPut_License_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_License (string p0);

		[Register ("put_LicenseNumber", "(I)I", "GetPut_LicenseNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_LicenseNumber (int p0);

		[Register ("put_LogLvl", "(I)I", "GetPut_LogLvl_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_LogLvl (int p0);

		/// <summary>
		/// Passes a String to put_LogMessage. It has no get_ counterpart.
		/// </summary>
		[Register ("put_LogMessage", "(Ljava/lang/String;)I", "GetPut_LogMessage_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_LogMessage (string p0);

		[Register ("put_LogicalNumber", "(I)I", "GetPut_LogicalNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_LogicalNumber (int p0);

		[Register ("put_MachineNumber", "(Ljava/lang/String;)I", "GetPut_MachineNumber_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_MachineNumber (string p0);

		/// <summary>
		/// Passes an int to put_Mode. SetMode is a different Java method.
		/// </summary>
		[Register ("put_Mode", "(I)I", "GetPut_Mode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Mode (int p0);

		[Register ("put_ModemAddress", "(Ljava/lang/String;)I", "GetPut_ModemAddress_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ModemAddress (string p0);

		[Register ("put_ModemConnectionType", "(I)I", "GetPut_ModemConnectionType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ModemConnectionType (int p0);

		[Register ("put_ModemMode", "(I)I", "GetPut_ModemMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ModemMode (int p0);

		[Register ("put_ModemPort", "(I)I", "GetPut_ModemPort_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ModemPort (int p0);

		[Register ("put_Name", "(Ljava/lang/String;)I", "GetPut_Name_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Name (string p0);

		[Register ("put_NeedResultFlag", "(Z)I", "GetPut_NeedResultFlag_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_NeedResultFlag (bool p0);

		[Register ("put_OperationType", "(I)I", "GetPut_OperationType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_OperationType (int p0);

		[Register ("put_Operator", "(I)I", "GetPut_Operator_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Operator (int p0);

		[Register ("put_PLUNumber", "(I)I", "GetPut_PLUNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PLUNumber (int p0);

		[Register ("put_PictureNumber", "(I)I", "GetPut_PictureNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PictureNumber (int p0);

		[Register ("put_PinPadMode", "(I)I", "GetPut_PinPadMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PinPadMode (int p0);

		[Register ("put_PositionPaymentType", "(I)I", "GetPut_PositionPaymentType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PositionPaymentType (int p0);

		[Register ("put_PositionQuantityType", "(I)I", "GetPut_PositionQuantityType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PositionQuantityType (int p0);

		[Register ("put_PositionSum", "(D)I", "GetPut_PositionSum_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PositionSum (double p0);

		[Register ("put_PositionType", "(I)I", "GetPut_PositionType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PositionType (int p0);

		[Register ("put_PowerSupplyType", "(I)I", "GetPut_PowerSupplyType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PowerSupplyType (int p0);

		/// <summary>
		/// Passes a double price.
		/// </summary>
		[Register ("put_Price", "(D)I", "GetPut_Price_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Price (double p0);

		[Register ("put_PrintBarcodeText", "(Z)I", "GetPut_PrintBarcodeText_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PrintBarcodeText (bool p0);

		[Register ("put_PrintCheck", "(Z)I", "GetPut_PrintCheck_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PrintCheck (bool p0);

		[Register ("put_PrintPurpose", "(I)I", "GetPut_PrintPurpose_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_PrintPurpose (int p0);

		/// <summary>
		/// Passes a double quantity.
		/// </summary>
		[Register ("put_Quantity", "(D)I", "GetPut_Quantity_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Quantity (double p0);

		[Register ("put_ReadSize", "(I)I", "GetPut_ReadSize_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReadSize (int p0);

		[Register ("put_ReceiptBrightness", "(I)I", "GetPut_ReceiptBrightness_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReceiptBrightness (int p0);

		[Register ("put_ReceiptFont", "(I)I", "GetPut_ReceiptFont_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReceiptFont (int p0);

		[Register ("put_ReceiptFontHeight", "(I)I", "GetPut_ReceiptFontHeight_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReceiptFontHeight (int p0);

		[Register ("put_ReceiptLinespacing", "(I)I", "GetPut_ReceiptLinespacing_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReceiptLinespacing (int p0);

		[Register ("put_RegisterNumber", "(I)I", "GetPut_RegisterNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_RegisterNumber (int p0);

		[Register ("put_ReportType", "(I)I", "GetPut_ReportType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ReportType (int p0);

		[Register ("put_Row", "(I)I", "GetPut_Row_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Row (int p0);

		[Register ("put_Scale", "(D)I", "GetPut_Scale_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Scale (double p0);

		/// <summary>
		/// Like Put_ErrorHandler, this takes a nested Java interface, IFptr$ScannerHandler, bound
		/// as IFptrInterfaceScannerHandler.
		/// </summary>
		[Register ("put_ScannerEventHandler", "(Lcom/zendaren/drivers/fptr/IFptr$ScannerHandler;)I", "GetPut_ScannerEventHandler_Lcom_zendaren_drivers_fptr_IFptr_ScannerHandler_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ScannerEventHandler (IFptrInterfaceScannerHandler p0);

		[Register ("put_ScannerMode", "(I)I", "GetPut_ScannerMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ScannerMode (int p0);

		[Register ("put_SerialNumber", "(Ljava/lang/String;)I", "GetPut_SerialNumber_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_SerialNumber (string p0);

		[Register ("put_Session", "(I)I", "GetPut_Session_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Session (int p0);

		[Register ("put_SessionEnd", "(I)I", "GetPut_SessionEnd_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_SessionEnd (int p0);

		[Register ("put_SlipDocOrientation", "(I)I", "GetPut_SlipDocOrientation_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_SlipDocOrientation (int p0);

		[Register ("put_SlotNumber", "(I)I", "GetPut_SlotNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_SlotNumber (int p0);

		[Register ("put_StepCounterType", "(I)I", "GetPut_StepCounterType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_StepCounterType (int p0);

		/// <summary>
		/// Passes a double to put_Summ. The Summ property reads an int from GetSumm.
		/// </summary>
		[Register ("put_Summ", "(D)I", "GetPut_Summ_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Summ (double p0);

		[Register ("put_SummPointPosition", "(I)I", "GetPut_SummPointPosition_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_SummPointPosition (int p0);

		[Register ("put_Table", "(I)I", "GetPut_Table_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Table (int p0);

		[Register ("put_TaxMode", "(I)I", "GetPut_TaxMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TaxMode (int p0);

		[Register ("put_TaxNumber", "(I)I", "GetPut_TaxNumber_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TaxNumber (int p0);

		/// <summary>
		/// Passes a String to put_TaxPassword.
		/// </summary>
		[Register ("put_TaxPassword", "(Ljava/lang/String;)I", "GetPut_TaxPassword_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TaxPassword (string p0);

		[Register ("put_TaxSum", "(D)I", "GetPut_TaxSum_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TaxSum (double p0);

		[Register ("put_TestMode", "(Z)I", "GetPut_TestMode_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TestMode (bool p0);

		[Register ("put_TextWrap", "(I)I", "GetPut_TextWrap_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TextWrap (int p0);

		/// <summary>
		/// Passes a Java.Util.Date to put_Time.
		/// </summary>
		[Register ("put_Time", "(Ljava/util/Date;)I", "GetPut_Time_Ljava_util_Date_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Time (global::Java.Util.Date p0);

		/// <summary>
		/// Put_TimeoutACK and Put_TimeoutENQ each pass an int to their own Java method.
		/// </summary>
		[Register ("put_TimeoutACK", "(I)I", "GetPut_TimeoutACK_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TimeoutACK (int p0);

		[Register ("put_TimeoutENQ", "(I)I", "GetPut_TimeoutENQ_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TimeoutENQ (int p0);

		[Register ("put_TypeClose", "(I)I", "GetPut_TypeClose_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_TypeClose (int p0);

		[Register ("put_UnitType", "(I)I", "GetPut_UnitType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_UnitType (int p0);

		[Register ("put_UseOnlyTaxNumber", "(Z)I", "GetPut_UseOnlyTaxNumber_ZHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_UseOnlyTaxNumber (bool p0);

		/// <summary>
		/// Passes a String to put_UserPassword.
		/// </summary>
		[Register ("put_UserPassword", "(Ljava/lang/String;)I", "GetPut_UserPassword_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_UserPassword (string p0);

		/// <summary>
		/// Passes a double. The Value property returns an int, so this value's type matches
		/// Get_Value instead.
		/// </summary>
		[Register ("put_Value", "(D)I", "GetPut_Value_DHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Value (double p0);

		[Register ("put_ValuePurpose", "(I)I", "GetPut_ValuePurpose_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_ValuePurpose (int p0);

		[Register ("put_WiFiAddress", "(Ljava/lang/String;)I", "GetPut_WiFiAddress_Ljava_lang_String_Handler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_WiFiAddress (string p0);

		[Register ("put_WiFiConnectionType", "(I)I", "GetPut_WiFiConnectionType_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_WiFiConnectionType (int p0);

		[Register ("put_WiFiMode", "(I)I", "GetPut_WiFiMode_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_WiFiMode (int p0);

		[Register ("put_WiFiPort", "(I)I", "GetPut_WiFiPort_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_WiFiPort (int p0);

		/// <summary>
		/// Passes an int to put_Width. Get_Width reads get_Width.
		/// </summary>
		[Register ("put_Width", "(I)I", "GetPut_Width_IHandler:Com.Zendaren.Drivers.Fptr.IFptrInterfaceInvoker, FptrLib")]
		int Put_Width (int p0);
	}
}
