/*
 * Gathers fixed codes for a fiscal registrator: integer values grouped by name prefix (alignment,
 * barcode, cheque, model, modem, report, unit, wrap and more) and string setting names. Members
 * appear roughly alphabetically, so within a group the text order is not the numeric order.
 * Several groups reuse the same small numbers, so a value only has meaning together with its
 * group. Most groups start at 0, so a zero-initialized int field already equals one of their
 * members.
 */
namespace LorriLio.Common.FiscalRegistrator
{

    /// <summary>
    /// Every member is const, so the values are copied into calling assemblies at compile time;
    /// changing a value needs a rebuild of every assembly that uses it.
    /// </summary>
    public static class FiscalRegistratorConsts
    {
        /// <summary>
        /// Numerically the order is Left 0, Center 1, Right 2; the alphabetical listing puts Center
        /// first.
        /// </summary>
        public const int AlignmentCenter = 1;
        public const int AlignmentLeft = 0;
        public const int AlignmentRight = 2;
        /// <summary>
        /// Packing modes run Default 0, Text 1, Bin 2, Numbers 3.
        /// </summary>
        public const int BarcodePdf417PackingModeBin = 2;
        public const int BarcodePdf417PackingModeDefault = 0;
        public const int BarcodePdf417PackingModeNumbers = 3;
        public const int BarcodePdf417PackingModeText = 1;
        /// <summary>
        /// Print type 0 is Software, so a zero-initialized print type selects software printing,
        /// not Auto.
        /// </summary>
        public const int BarcodePrinttypeAuto = 2;
        public const int BarcodePrinttypeHardware = 1;
        public const int BarcodePrinttypeSoftware = 0;
        /// <summary>
        /// QR error-correction levels rise with the value, from L 1 through M 2 and Q 3 to H 4,
        /// with 0 kept for the default.
        /// </summary>
        public const int BarcodeQrCorrectionDefault = 0;
        public const int BarcodeQrCorrectionH = 4;
        public const int BarcodeQrCorrectionL = 1;
        public const int BarcodeQrCorrectionM = 2;
        public const int BarcodeQrCorrectionQ = 3;
        /// <summary>
        /// Two separate groups share this prefix: Encoding (Iso8859 0, Utf8 1) and EncodingMode
        /// (Numbers 0 up to Eci 3). Both use 0 and 1, so a value from one must not be passed where
        /// the other is expected.
        /// </summary>
        public const int BarcodeQrEncodingIso8859 = 0;
        public const int BarcodeQrEncodingMode8bit = 2;
        public const int BarcodeQrEncodingModeEci = 3;
        public const int BarcodeQrEncodingModeNumbers = 0;
        public const int BarcodeQrEncodingModeNumbersLetters = 1;
        public const int BarcodeQrEncodingUtf8 = 1;
        /// <summary>
        /// Barcode types fill 0 to 11 with no gap, twelve codes in all, but they are listed by
        /// name, not by value.
        /// </summary>
        public const int BarcodeTypeCodabar = 9;
        public const int BarcodeTypeCode128 = 11;
        public const int BarcodeTypeCode39 = 3;
        public const int BarcodeTypeCode93 = 10;
        public const int BarcodeTypeEan13 = 1;
        public const int BarcodeTypeEan8 = 0;
        public const int BarcodeTypeInterleaved2Of5 = 7;
        public const int BarcodeTypeItf14 = 6;
        public const int BarcodeTypePdf417 = 5;
        public const int BarcodeTypeQrcode = 4;
        public const int BarcodeTypeUpca = 2;
        public const int BarcodeTypeUpce = 8;
        /// <summary>
        /// ChequeState, ChequeType and RegistrationType share the numbering 1 to 10, so
        /// ChequeStateBuy, ChequeTypeBuy and RegistrationTypeBuy are all 4. Only 0 differs: it is
        /// Closed here, has no ChequeType member, and is Storno for RegistrationType.
        /// </summary>
        public const int ChequeStateAnnulate = 3;
        public const int ChequeStateAnnulateBuy = 6;
        public const int ChequeStateBuy = 4;
        public const int ChequeStateBuyCorrection = 9;
        public const int ChequeStateBuyReturnCorrection = 10;
        public const int ChequeStateClosed = 0;
        public const int ChequeStateReturn = 2;
        public const int ChequeStateReturnBuy = 5;
        public const int ChequeStateSell = 1;
        public const int ChequeStateSellCorrection = 7;
        public const int ChequeStateSellReturnCorrection = 8;
        /// <summary>
        /// No ChequeType member is 0, so a zero value matches none of these constants.
        /// </summary>
        public const int ChequeTypeAnnulate = 3;
        public const int ChequeTypeAnnulateBuy = 6;
        public const int ChequeTypeBuy = 4;
        public const int ChequeTypeBuyCorrection = 9;
        public const int ChequeTypeBuyReturnCorrection = 10;
        public const int ChequeTypeReturn = 2;
        public const int ChequeTypeReturnBuy = 5;
        public const int ChequeTypeSell = 1;
        public const int ChequeTypeSellCorrection = 7;
        public const int ChequeTypeSellReturnCorrection = 8;
        /// <summary>
        /// CounterDimension, Destination and Discount are each two-value groups using 0 and 1. For
        /// Discount, 0 is the sum and 1 the percent, so a zero-initialized discount kind means a
        /// sum.
        /// </summary>
        public const int CounterDimension7bcd = 0;
        public const int CounterDimension9bcd = 1;
        public const int DestinationCheck = 0;
        public const int DestinationPosition = 1;
        public const int DiscountPercent = 1;
        public const int DiscountSumm = 0;
        /// <summary>
        /// Field kinds run Integer 0, String 1, Buffer 2.
        /// </summary>
        public const int FieldBuffer = 2;
        public const int FieldInteger = 0;
        public const int FieldString = 1;
        /// <summary>
        /// Fiscal property types fill 0 to 5 with Raw as 0, so an unset type equals Raw.
        /// </summary>
        public const int FiscalPropertyTypeByte = 1;
        public const int FiscalPropertyTypeInt16 = 2;
        public const int FiscalPropertyTypeInt32 = 3;
        public const int FiscalPropertyTypeRaw = 0;
        public const int FiscalPropertyTypeString = 5;
        public const int FiscalPropertyTypeUnixtime = 4;
        /// <summary>
        /// Fontheight and FONT are separate groups that both use 0 for BySettings. FONT sizes 1 to
        /// 4 step from 12x24 down to 12x10, followed by 12x10BOLD at 5 and 10x14 at 6.
        /// </summary>
        public const int FontheightBySettings = 0;
        public const int FontheightSingle = 2;
        public const int FontheightStretched = 1;
        public const int FONT10x14 = 6;
        public const int FONT12x10 = 4;
        public const int FONT12x10BOLD = 5;
        public const int FONT12x16 = 3;
        public const int FONT12x20 = 2;
        public const int FONT12x24 = 1;
        public const int FontBySettings = 0;
        /// <summary>
        /// Model codes are sparse: 34 distinct values from 14 to 150, listed by name. No range
        /// check or ordering can replace comparing against these constants.
        /// </summary>
        public const int ModelAtol02f = 68;
        public const int ModelAtol03f = 65;
        public const int ModelAtol11f = 67;
        public const int ModelAtol15f = 78;
        public const int ModelAtol22f = 63;
        public const int ModelAtol25f = 57;
        public const int ModelAtol30f = 61;
        public const int ModelAtol42fs = 76;
        public const int ModelAtol52f = 64;
        public const int ModelAtol55f = 62;
        public const int ModelAtol60f = 75;
        public const int ModelAtol77f = 69;
        public const int ModelAtol90f = 72;
        public const int ModelEvotorSt2f = 74;
        public const int ModelFelics02 = 15;
        public const int ModelFelics3sk = 27;
        public const int ModelFelicsRf = 14;
        public const int ModelFelicsRk = 24;
        public const int ModelFprint02 = 30;
        public const int ModelFprint03 = 31;
        public const int ModelFprint11 = 51;
        public const int ModelFprint22 = 52;
        public const int ModelFprint30 = 73;
        public const int ModelFprint5200 = 35;
        public const int ModelFprint55 = 47;
        public const int ModelFprint77 = 53;
        public const int ModelFprint88 = 32;
        public const int ModelFprintPay01 = 54;
        public const int ModelKaznacheyFa = 77;
        public const int ModelPiritFrK = 114;
        public const int ModelShtrihFrK = 25;
        public const int ModelShtrihLightFrK = 113;
        public const int ModelShtrihMPtk = 150;
        public const int ModelSm02 = 71;
        /// <summary>
        /// ModemMode and PinpadMode both use Off 0, Sync 1, Async 2.
        /// </summary>
        public const int ModemModeAsync = 2;
        public const int ModemModeOff = 0;
        public const int ModemModeSync = 1;
        /// <summary>
        /// Modem states fill 0 to 8 without gaps, from Off 0 through TcpDisconnecting 8.
        /// </summary>
        public const int ModemStateBusy = 6;
        public const int ModemStateConnected = 4;
        public const int ModemStateConnecting = 3;
        public const int ModemStateDisconnecting = 5;
        public const int ModemStateGprsEstablished = 7;
        public const int ModemStateInit = 1;
        public const int ModemStateNotConnected = 2;
        public const int ModemStateOff = 0;
        public const int ModemStateTcpDisconnecting = 8;
        /// <summary>
        /// Modes fill 0 to 7, with Select as 0.
        /// </summary>
        public const int ModeEklz = 6;
        public const int ModeExtra = 7;
        public const int ModeFiscalMemory = 5;
        public const int ModeProgramming = 4;
        public const int ModeRegistration = 1;
        public const int ModeReportClear = 3;
        public const int ModeReportNoClear = 2;
        public const int ModeSelect = 0;
        public const int PictureClosed = 0;
        public const int PictureOpened = 1;
        public const int PinpadModeAsync = 2;
        public const int PinpadModeOff = 0;
        public const int PinpadModeSync = 1;
        /// <summary>
        /// Print purposes run Receipt 0, Journal 1, Everywhere 2.
        /// </summary>
        public const int PrintpurposeEverywhere = 2;
        public const int PrintpurposeJournal = 1;
        public const int PrintpurposeReceipt = 0;
        /// <summary>
        /// Protocol 0 is Default; the two named protocols are 1 and 2.
        /// </summary>
        public const int ProtocolAtol2 = 1;
        public const int ProtocolAtol3 = 2;
        public const int ProtocolDefault = 0;
        /// <summary>
        /// RegistrationType adds Storno as 0 to the 1 to 10 numbering it shares with ChequeType.
        /// </summary>
        public const int RegistrationTypeAnnulate = 3;
        public const int RegistrationTypeAnnulateBuy = 6;
        public const int RegistrationTypeBuy = 4;
        public const int RegistrationTypeBuyCorrection = 9;
        public const int RegistrationTypeBuyReturnCorrection = 10;
        public const int RegistrationTypeReturn = 2;
        public const int RegistrationTypeReturnBuy = 5;
        public const int RegistrationTypeSell = 1;
        public const int RegistrationTypeSellCorrection = 7;
        public const int RegistrationTypeSellReturnCorrection = 8;
        public const int RegistrationTypeStorno = 0;
        /// <summary>
        /// Report codes span 0 to 45 with unused values 9, 16 to 18, 21, 37 and 40. Reduced and
        /// full pairs are not laid out one way: the Eklz pairs put Reduced one below Full (26 and
        /// 27), the fiscal pairs put Redused two below Full (3 and 5, 4 and 6), and CrPrint has
        /// Full 35 below Reduced 36. Z is 1, X is 2 and CrClear is 0.
        /// </summary>
        public const int ReportAccountingState = 42;
        public const int ReportCashiers = 8;
        public const int ReportCrClear = 0;
        public const int ReportCrPrintFull = 35;
        public const int ReportCrPrintReduced = 36;
        public const int ReportDepartments = 7;
        public const int ReportDocumentByNumber = 34;
        public const int ReportDumpRibbon = 14;
        public const int ReportDumpRibbonCheque = 15;
        public const int ReportEklzActivationTotal = 22;
        public const int ReportEklzDatesDepartmentsFull = 27;
        public const int ReportEklzDatesDepartmentsReduced = 26;
        public const int ReportEklzDatesSessionsTotalFull = 29;
        public const int ReportEklzDatesSessionsTotalReduced = 28;
        public const int ReportEklzKpkDoc = 25;
        public const int ReportEklzSessionsDepartmentsFull = 31;
        public const int ReportEklzSessionsDepartmentsReduced = 30;
        public const int ReportEklzSessionsTotalFull = 33;
        public const int ReportEklzSessionsTotalReduced = 32;
        public const int ReportEklzSessionCr = 24;
        public const int ReportEklzSessionTotal = 23;
        public const int ReportFiscalDatesFull = 5;
        public const int ReportFiscalDatesRedused = 3;
        public const int ReportFiscalSessionsFull = 6;
        public const int ReportFiscalSessionsRedused = 4;
        public const int ReportHours = 10;
        public const int ReportJournalData = 41;
        public const int ReportOfdConnectionDiagnostic = 45;
        public const int ReportPrintInfo = 43;
        public const int ReportQuantity = 11;
        public const int ReportRibbon = 12;
        public const int ReportRibbonCheque = 13;
        public const int ReportRom = 19;
        public const int ReportRomUnit = 20;
        public const int ReportSd = 39;
        public const int ReportService = 38;
        public const int ReportTestDevice = 44;
        public const int ReportX = 2;
        public const int ReportZ = 1;
        /// <summary>
        /// ScanerMode has no Sync member and uses 1 for Async, whereas ModemMode and PinpadMode use
        /// 2, so a mode value cannot be shared across the three groups.
        /// </summary>
        public const int ScanerModeAsync = 1;
        public const int ScanerModeOff = 0;
        /// <summary>
        /// The Setting constants are strings rather than ints; editing the text changes the value
        /// that callers compare against. The five SettingPort values such as SettingPortUsb hold
        /// upper-case text, while the others are mixed case.
        /// </summary>
        public const string SettingAccesspassword = "AccessPassword";
        public const string SettingBaudrate = "BaudRate";
        public const string SettingBits = "Bits";
        public const string SettingBtAutodisable = "AutoDisableBluetooth";
        public const string SettingBtAutoenable = "AutoEnableBluetooth";
        public const string SettingBtConnectionType = "ConnectionType";
        public const string SettingDevicename = "DeviceName";
        public const string SettingFlowcontrol = "FlowControl";
        public const string SettingIpaddress = "IPAddress";
        public const string SettingIpport = "IPPort";
        public const string SettingMacaddress = "MACAddress";
        public const string SettingModel = "Model";
        public const string SettingOfdPort = "OfdPort";
        public const string SettingParity = "Parity";
        public const string SettingPid = "Pid";
        public const string SettingPort = "Port";
        public const string SettingPortBluetooth = "BLUETOOTH";
        public const string SettingPortNone = "NONE";
        public const string SettingPortTcpip = "TCPIP";
        public const string SettingPortUdpip = "UDPIP";
        public const string SettingPortUsb = "USB";
        public const string SettingProtocol = "Protocol";
        public const string SettingSearchdir = "SearchDir";
        public const string SettingStopbits = "StopBits";
        public const string SettingTtysuffix = "TTYSuffix";
        public const string SettingUserpassword = "UserPassword";
        public const string SettingVid = "Vid";
        /// <summary>
        /// Unit codes start at 1, so 0 matches no unit.
        /// </summary>
        public const int UnitBootBlock = 3;
        public const int UnitFiscalMemory = 2;
        public const int UnitMain = 1;
        public const int UnitPrinter = 4;
        public const int UnitPrinterBootBlock = 5;
        /// <summary>
        /// Wrap None is 0, so a zero-initialized wrap setting means no wrapping.
        /// </summary>
        public const int WrapLine = 2;
        public const int WrapNone = 0;
        public const int WrapWord = 1;
    }
}
