/*
 * Binds the Java class com/zendaren/drivers/fptr/IFptrNative to managed code so .NET can create
 * and hold instances of it through JNI. Each static Delegate field caches the marshaling callback
 * for one Java method; its name is the method name followed by a JNI argument code. Handler
 * getters such as GetAddBarcode_JHandler create that callback on first use and return the cached
 * one afterwards. The type properties and both constructors get their class handle and method
 * lookup from the shared _members object. The public constructor allocates the Java object before
 * it runs the Java constructor, and skips both steps when a handle is already attached.
 */
using System;
using Android.Runtime;

namespace Com.Zendaren.Drivers.Fptr {
	[Register ("com/zendaren/drivers/fptr/IFptrNative", DoNotGenerateAcw=true)]
	public partial class IFptrNative : global::Java.Lang.Object {


		/// <summary>
		/// Each cb_ field caches one delegate for the Java method it names, so
		/// JNINativeWrapper.CreateDelegate runs at most once per method instead of on every call;
		/// holding it in a static field also keeps the delegate reachable while native code may
		/// hold a pointer to it. The suffix after the underscore lists the Java argument types in
		/// JNI letters, so _J means a single long argument.
		/// </summary>
		static Delegate cb_AddBarcode_J;
		static Delegate cb_AddFiscalProperty_J;
		static Delegate cb_AddPicture_J;
		static Delegate cb_AddPictureFromFile_J;
		static Delegate cb_AddTextField_J;
		static Delegate cb_AdvancedOpenDrawer_J;
		static Delegate cb_Annulate_J;
		static Delegate cb_ApplySingleSettings_J;
		static Delegate cb_Beep_J;
		static Delegate cb_BeginAdd_J;
		static Delegate cb_BeginDocument_J;
		static Delegate cb_BeginFormFiscalProperty_J;
		static Delegate cb_BeginReport_J;
		static Delegate cb_Buy_J;
		static Delegate cb_BuyAnnulate_J;
		static Delegate cb_BuyCorrection_J;
		static Delegate cb_BuyReturn_J;
		static Delegate cb_BuyReturnCorrection_J;
		static Delegate cb_CancelCheck_J;
		static Delegate cb_CashIncome_J;
		static Delegate cb_CashOutcome_J;
		static Delegate cb_Charge_J;
		static Delegate cb_ClearBarcodeArray_J;
		static Delegate cb_ClearOutput_J;
		static Delegate cb_ClearPictureArray_J;
		static Delegate cb_CloseCheck_J;
		static Delegate cb_CloseDirectory_J;
		static Delegate cb_CloseFile_J;
		static Delegate cb_CloseModem_J;
		static Delegate cb_ClosePinPad_J;
		static Delegate cb_CloseWiFi_J;
		static Delegate cb_ContinuePrint_J;
		static Delegate cb_Correction_J;
		static Delegate cb_DeleteFileFromSD_J;
		static Delegate cb_DeleteLastBarcode_J;
		static Delegate cb_DeleteLastPicture_J;
		static Delegate cb_DemoPrint_J;
		static Delegate cb_Discount_J;
		static Delegate cb_EKLZActivate_J;
		static Delegate cb_EKLZCloseArchive_J;
		static Delegate cb_EKLZGetKPK_J;
		static Delegate cb_EKLZGetStatus_J;
		static Delegate cb_EndAdd_J;
		static Delegate cb_EndDocument_J;
		static Delegate cb_EndFormFiscalProperty_J;
		static Delegate cb_EndReport_J;
		static Delegate cb_Feed_J;
		static Delegate cb_Fiscalization_J;
		static Delegate cb_FlushBuffer_J;
		static Delegate cb_FullCut_J;
		static Delegate cb_GetBarcode_J;
		static Delegate cb_GetBarcodeArrayStatus_J;
		static Delegate cb_GetCaption_J;
		static Delegate cb_GetCurrentMode_J;
		static Delegate cb_GetCurrentStatus_J;
		static Delegate cb_GetDeviceMetrics_J;
		static Delegate cb_GetLastSummary_J;
		static Delegate cb_GetLicense_J;
		static Delegate cb_GetModemStatus_J;
		static Delegate cb_GetPicture_J;
		static Delegate cb_GetPictureArrayStatus_J;
		static Delegate cb_GetPictureStatus_J;
		static Delegate cb_GetPinPadStatus_J;
		static Delegate cb_GetRange_J;
		static Delegate cb_GetRecord_J;
		static Delegate cb_GetRegister_J;
		static Delegate cb_GetStatus_J;
		static Delegate cb_GetSumm_J;
		static Delegate cb_GetTableField_J;
		static Delegate cb_GetUnitVersion_J;
		static Delegate cb_GetValue_J;
		static Delegate cb_GetWiFiStatus_J;
		static Delegate cb_InitTables_J;
		static Delegate cb_NewDocument_J;
		static Delegate cb_OpenCheck_J;
		static Delegate cb_OpenDirectory_J;
		static Delegate cb_OpenDrawer_J;
		static Delegate cb_OpenFile_J;
		static Delegate cb_OpenModem_J;
		static Delegate cb_OpenPinPad_J;
		static Delegate cb_OpenSession_J;
		static Delegate cb_OpenWiFi_J;
		static Delegate cb_PartialCut_J;
		static Delegate cb_Payment_J;
		static Delegate cb_PowerOff_J;
		static Delegate cb_PowerOffModem_J;
		static Delegate cb_PowerOffPinPad_J;
		static Delegate cb_PowerOffWiFi_J;
		static Delegate cb_PowerOnModem_J;
		static Delegate cb_PowerOnPinPad_J;
		static Delegate cb_PowerOnWiFi_J;
		static Delegate cb_PrintBarcode_J;
		static Delegate cb_PrintBarcodeByNumber_J;
		static Delegate cb_PrintFooter_J;
		static Delegate cb_PrintFormattedText_J;
		static Delegate cb_PrintHeader_J;
		static Delegate cb_PrintLastCheckCopy_J;
		static Delegate cb_PrintPicture_J;
		static Delegate cb_PrintPictureByNumber_J;
		static Delegate cb_PrintString_J;
		static Delegate cb_ReadDirectory_J;
		static Delegate cb_ReadFile_J;
		static Delegate cb_ReadFiscalProperty_J;
		static Delegate cb_ReadModem_J;
		static Delegate cb_ReadPinPad_J;
		static Delegate cb_ReadWiFi_J;
		static Delegate cb_Registration_J;
		static Delegate cb_Report_J;
		static Delegate cb_ResetChargeDiscount_J;
		static Delegate cb_ResetFiscalProperties_J;
		static Delegate cb_ResetLogLvl_J;
		static Delegate cb_ResetMode_J;
		static Delegate cb_ResetSingleSettings_J;
		static Delegate cb_ResetSummary_J;
		static Delegate cb_Return_J;
		static Delegate cb_ReturnCorrection_J;
		static Delegate cb_RunCommand_J;
		static Delegate cb_RunFNCommand_J;
		static Delegate cb_SetCaption_J;
		static Delegate cb_SetDate_J;
		static Delegate cb_SetDateTime_J;
		static Delegate cb_SetLicense_J;
		static Delegate cb_SetLogLvl_J;
		static Delegate cb_SetMode_J;
		static Delegate cb_SetPointPosition_J;
		static Delegate cb_SetRecord_J;
		static Delegate cb_SetSerialNumber_J;
		static Delegate cb_SetTableField_J;
		static Delegate cb_SetTime_J;
		static Delegate cb_SetValue_J;
		static Delegate cb_ShowProperties_J;
		static Delegate cb_Sound_J;
		static Delegate cb_Storno_J;
		static Delegate cb_StornoPayment_J;
		static Delegate cb_StornoTax_J;
		static Delegate cb_SummTax_J;
		static Delegate cb_TechZero_J;
		static Delegate cb_TestConnector_J;
		static Delegate cb_WriteData_J;
		static Delegate cb_WriteFileToSD_J;
		static Delegate cb_WriteFiscalProperty_J;
		static Delegate cb_WriteLog_J;
		static Delegate cb_WriteModem_J;
		static Delegate cb_WritePinPad_J;
		static Delegate cb_WriteWiFi_J;
		/// <summary>
		/// Breaks the pattern of the other fields: _ILjava_lang_Object_ means the Java method takes
		/// an int and a java.lang.Object, with no leading long, where the fields around it all
		/// start with J.
		/// </summary>
		static Delegate cb_createInterface_ILjava_lang_Object_;
		static Delegate cb_destroyInterface_J;
		static Delegate cb_getAdvancedMode_J;
		static Delegate cb_getAlignment_J;
		static Delegate cb_getAnswerBuffer_J;
		static Delegate cb_getBadParam_J;
		static Delegate cb_getBadParamDescription_J;
		static Delegate cb_getBarcode_J;
		static Delegate cb_getBarcodeColumns_J;
		static Delegate cb_getBarcodeControlCode_J;
		static Delegate cb_getBarcodeCorrection_J;
		static Delegate cb_getBarcodeDeferredPrint_J;
		static Delegate cb_getBarcodeEncoding_J;
		static Delegate cb_getBarcodeEncodingMode_J;
		static Delegate cb_getBarcodeInvert_J;
		static Delegate cb_getBarcodeNumber_J;
		static Delegate cb_getBarcodeOverlay_J;
		static Delegate cb_getBarcodePackingMode_J;
		static Delegate cb_getBarcodePixelProportions_J;
		static Delegate cb_getBarcodePrintType_J;
		static Delegate cb_getBarcodeProportions_J;
		static Delegate cb_getBarcodeRows_J;
		static Delegate cb_getBarcodeType_J;
		static Delegate cb_getBarcodeUseCodeWords_J;
		static Delegate cb_getBarcodeUseColumns_J;
		static Delegate cb_getBarcodeUseCorrection_J;
		static Delegate cb_getBarcodeUseProportions_J;
		static Delegate cb_getBarcodeUseRows_J;
		static Delegate cb_getBarcodeVersion_J;
		static Delegate cb_getBatteryCharge_J;
		static Delegate cb_getBatteryLow_J;
		static Delegate cb_getBottomMargin_J;
		static Delegate cb_getBuild_J;
		static Delegate cb_getCaptionIsSupported_J;
		static Delegate cb_getCaptionName_J;
		static Delegate cb_getCaptionPurpose_J;
		static Delegate cb_getChange_J;
		static Delegate cb_getCharLineLength_J;
		static Delegate cb_getChargeInSession_J;
		static Delegate cb_getCheckNumber_J;
		static Delegate cb_getCheckPaperPresent_J;
		static Delegate cb_getCheckState_J;
		static Delegate cb_getCheckType_J;
		static Delegate cb_getClassifier_J;
		static Delegate cb_getClearFlag_J;
		static Delegate cb_getClsPtr_J;
		static Delegate cb_getCodepage_J;
		static Delegate cb_getCommandBuffer_J;
		static Delegate cb_getCommandCode_J;
		static Delegate cb_getControlPaperPresent_J;
		static Delegate cb_getCount_J;
		static Delegate cb_getCounterDimension_J;
		static Delegate cb_getCounterType_J;
		static Delegate cb_getCoverOpened_J;
		static Delegate cb_getDate_J;
		static Delegate cb_getDateEnd_J;
		static Delegate cb_getDepartment_J;
		static Delegate cb_getDestination_J;
		static Delegate cb_getDeviceDescription_J;
		static Delegate cb_getDeviceEnabled_J;
		static Delegate cb_getDeviceFfdVersion_J;
		static Delegate cb_getDeviceSettings_J;
		/// <summary>
		/// The suffix _JLjava_lang_String_ means a long followed by a java.lang.String, so this
		/// getter takes a key string as well as the leading long.
		/// </summary>
		static Delegate cb_getDeviceSingleSetting_JLjava_lang_String_;
		static Delegate cb_getDeviceSingleSettingMapping_JLjava_lang_String_;
		static Delegate cb_getDirectory_J;
		static Delegate cb_getDiscountInSession_J;
		static Delegate cb_getDiscountNumber_J;
		static Delegate cb_getDiscountType_J;
		static Delegate cb_getDocNumber_J;
		static Delegate cb_getDocNumberEnd_J;
		static Delegate cb_getDrawerOffTimeout_J;
		static Delegate cb_getDrawerOnQuantity_J;
		static Delegate cb_getDrawerOnTimeout_J;
		static Delegate cb_getDrawerOpened_J;
		static Delegate cb_getDriverName_J;
		static Delegate cb_getDuration_J;
		static Delegate cb_getEKLZFlags_J;
		static Delegate cb_getEKLZKPK_J;
		static Delegate cb_getEKLZKPKNumber_J;
		static Delegate cb_getENVDEnabled_J;
		static Delegate cb_getENVDMode_J;
		static Delegate cb_getEnableCheckSumm_J;
		static Delegate cb_getErrorCode_J;
		static Delegate cb_getErrorData_J;
		static Delegate cb_getFNError_J;
		static Delegate cb_getFNFfdVersion_J;
		static Delegate cb_getFNFiscal_J;
		static Delegate cb_getFNState_J;
		static Delegate cb_getFeedValue_J;
		static Delegate cb_getFfdVersion_J;
		static Delegate cb_getField_J;
		static Delegate cb_getFieldType_J;
		static Delegate cb_getFileName_J;
		static Delegate cb_getFileOffset_J;
		static Delegate cb_getFileOpenMode_J;
		static Delegate cb_getFileOpenType_J;
		static Delegate cb_getFileReadSize_J;
		static Delegate cb_getFileSize_J;
		static Delegate cb_getFiscal_J;
		static Delegate cb_getFiscalPropertyNumber_J;
		static Delegate cb_getFiscalPropertyPrint_J;
		static Delegate cb_getFiscalPropertyType_J;
		static Delegate cb_getFiscalPropertyUser_J;
		static Delegate cb_getFiscalPropertyValue_J;
		static Delegate cb_getFontBold_J;
		static Delegate cb_getFontDblHeight_J;
		static Delegate cb_getFontDblWidth_J;
		static Delegate cb_getFontItalic_J;
		static Delegate cb_getFontNegative_J;
		static Delegate cb_getFontUnderline_J;
		static Delegate cb_getFrequency_J;
		static Delegate cb_getHasNotSendedDocs_J;
		static Delegate cb_getHeight_J;
		static Delegate cb_getINN_J;
		static Delegate cb_getInfoLine_J;
		static Delegate cb_getJournalBrightness_J;
		static Delegate cb_getJournalFont_J;
		static Delegate cb_getJournalFontHeight_J;
		static Delegate cb_getJournalLinespacing_J;
		static Delegate cb_getJrnCharLineLength_J;
		static Delegate cb_getJrnPixelLineLength_J;
		static Delegate cb_getLeftMargin_J;
		static Delegate cb_getLicenseExpiredDate_J;
		static Delegate cb_getLicenseNumber_J;
		static Delegate cb_getLicenseValid_J;
		static Delegate cb_getLogLvl_J;
		static Delegate cb_getLogicalNumber_J;
		static Delegate cb_getMachineNumber_J;
		static Delegate cb_getMemory_J;
		static Delegate cb_getMode_J;
		static Delegate cb_getModel_J;
		static Delegate cb_getModemAddress_J;
		static Delegate cb_getModemConnectionType_J;
		static Delegate cb_getModemDevice_J;
		static Delegate cb_getModemError_J;
		static Delegate cb_getModemMode_J;
		static Delegate cb_getModemOperator_J;
		static Delegate cb_getModemPort_J;
		static Delegate cb_getModemSignal_J;
		static Delegate cb_getName_J;
		static Delegate cb_getNeedResultFlag_J;
		static Delegate cb_getNetworkError_J;
		static Delegate cb_getOFDError_J;
		static Delegate cb_getOperationType_J;
		static Delegate cb_getOperator_J;
		static Delegate cb_getOutOfPaper_J;
		static Delegate cb_getPLUNumber_J;
		static Delegate cb_getPictureNumber_J;
		static Delegate cb_getPictureState_J;
		static Delegate cb_getPinPadDevice_J;
		static Delegate cb_getPinPadMode_J;
		static Delegate cb_getPixelLineLength_J;
		static Delegate cb_getPositionPaymentType_J;
		static Delegate cb_getPositionQuantityType_J;
		static Delegate cb_getPositionSum_J;
		static Delegate cb_getPositionType_J;
		static Delegate cb_getPowerSupplyState_J;
		static Delegate cb_getPowerSupplyType_J;
		static Delegate cb_getPowerSupplyValue_J;
		static Delegate cb_getPrice_J;
		static Delegate cb_getPrintBarcodeText_J;
		static Delegate cb_getPrintCheck_J;
		static Delegate cb_getPrintPurpose_J;
		static Delegate cb_getPrinterConnectionFailed_J;
		static Delegate cb_getPrinterCutMechanismError_J;
		static Delegate cb_getPrinterMechanismError_J;
		static Delegate cb_getPrinterOverheatError_J;
		static Delegate cb_getQuantity_J;
		static Delegate cb_getRcpCharLineLength_J;
		static Delegate cb_getRcpPixelLineLength_J;
		static Delegate cb_getReadSize_J;
		static Delegate cb_getReceiptBrightness_J;
		static Delegate cb_getReceiptFont_J;
		static Delegate cb_getReceiptFontHeight_J;
		static Delegate cb_getReceiptLinespacing_J;
		static Delegate cb_getRegisterNumber_J;
		static Delegate cb_getRemainder_J;
		static Delegate cb_getReportType_J;
		static Delegate cb_getResultCode_J;
		static Delegate cb_getResultDescription_J;
		static Delegate cb_getRow_J;
		static Delegate cb_getScale_J;
		static Delegate cb_getScannerMode_J;
		static Delegate cb_getScannerPortHandler_J;
		static Delegate cb_getSerialNumber_J;
		static Delegate cb_getSession_J;
		static Delegate cb_getSessionEnd_J;
		static Delegate cb_getSessionOpened_J;
		static Delegate cb_getSlipCharLineLength_J;
		static Delegate cb_getSlipDocOrientation_J;
		static Delegate cb_getSlipPixelLineLength_J;
		static Delegate cb_getSlotNumber_J;
		static Delegate cb_getStepCounterType_J;
		static Delegate cb_getSummPointPosition_J;
		static Delegate cb_getTable_J;
		static Delegate cb_getTaxMode_J;
		static Delegate cb_getTaxNumber_J;
		static Delegate cb_getTaxNumeration_J;
		static Delegate cb_getTaxPassword_J;
		static Delegate cb_getTaxSum_J;
		static Delegate cb_getTestMode_J;
		static Delegate cb_getTextWrap_J;
		static Delegate cb_getTime_J;
		static Delegate cb_getTimeoutACK_J;
		static Delegate cb_getTimeoutENQ_J;
		static Delegate cb_getTypeClose_J;
		static Delegate cb_getUnitType_J;
		static Delegate cb_getUseOnlyTaxNumber_J;
		static Delegate cb_getUserPassword_J;
		static Delegate cb_getValueIsSupported_J;
		static Delegate cb_getValueMapping_J;
		static Delegate cb_getValueName_J;
		static Delegate cb_getValuePurpose_J;
		static Delegate cb_getVerHi_J;
		static Delegate cb_getVerLo_J;
		static Delegate cb_getVersion_J;
		static Delegate cb_getWiFiAddress_J;
		static Delegate cb_getWiFiConnectionType_J;
		static Delegate cb_getWiFiDevice_J;
		static Delegate cb_getWiFiMode_J;
		static Delegate cb_getWiFiPort_J;
		static Delegate cb_getWidth_J;
		static Delegate cb_getWriteSize_J;
		/// <summary>
		/// Setters start here: _JI means a long followed by an int, so each put method takes the
		/// same leading long as the getters plus the new value.
		/// </summary>
		static Delegate cb_putAlignment_JI;
		static Delegate cb_putBarcode_JLjava_lang_String_;
		static Delegate cb_putBarcodeColumns_JI;
		/// <summary>
		/// A trailing Z is the JNI code for a Java boolean, so this setter takes a long and a flag.
		/// </summary>
		static Delegate cb_putBarcodeControlCode_JZ;
		static Delegate cb_putBarcodeCorrection_JI;
		static Delegate cb_putBarcodeDeferredPrint_JZ;
		static Delegate cb_putBarcodeEncoding_JI;
		static Delegate cb_putBarcodeEncodingMode_JI;
		static Delegate cb_putBarcodeInvert_JZ;
		static Delegate cb_putBarcodeNumber_JI;
		static Delegate cb_putBarcodeOverlay_JZ;
		static Delegate cb_putBarcodePackingMode_JI;
		static Delegate cb_putBarcodePixelProportions_JI;
		static Delegate cb_putBarcodePrintType_JI;
		static Delegate cb_putBarcodeProportions_JI;
		static Delegate cb_putBarcodeRows_JI;
		static Delegate cb_putBarcodeType_JI;
		static Delegate cb_putBarcodeUseCodeWords_JZ;
		static Delegate cb_putBarcodeUseColumns_JZ;
		static Delegate cb_putBarcodeUseCorrection_JZ;
		static Delegate cb_putBarcodeUseProportions_JZ;
		static Delegate cb_putBarcodeUseRows_JZ;
		static Delegate cb_putBarcodeVersion_JI;
		static Delegate cb_putBottomMargin_JI;
		static Delegate cb_putCaption_JLjava_lang_String_;
		static Delegate cb_putCaptionPurpose_JI;
		static Delegate cb_putCheckNumber_JI;
		static Delegate cb_putCheckType_JI;
		static Delegate cb_putClassifier_JLjava_lang_String_;
		static Delegate cb_putClearFlag_JZ;
		static Delegate cb_putCommandBuffer_JLjava_lang_String_;
		static Delegate cb_putCount_JI;
		static Delegate cb_putCounterDimension_JI;
		static Delegate cb_putCounterType_JI;
		/// <summary>
		/// Ljava_util_Date_ stands for a java.util.Date argument, so this setter takes a long and a
		/// Date object; putDateEnd and putTime below use the same shape.
		/// </summary>
		static Delegate cb_putDate_JLjava_util_Date_;
		static Delegate cb_putDateEnd_JLjava_util_Date_;
		static Delegate cb_putDepartment_JI;
		static Delegate cb_putDestination_JI;
		static Delegate cb_putDeviceEnabled_JZ;
		static Delegate cb_putDeviceSettings_JLjava_lang_String_;
		static Delegate cb_putDeviceSingleSettingDouble_JLjava_lang_String_D;
		static Delegate cb_putDeviceSingleSettingInt_JLjava_lang_String_I;
		/// <summary>
		/// Two Ljava_lang_String_ groups in a row mean two String arguments after the long, which
		/// is a key and a string value in this setter family.
		/// </summary>
		static Delegate cb_putDeviceSingleSettingString_JLjava_lang_String_Ljava_lang_String_;
		static Delegate cb_putDirectory_JLjava_lang_String_;
		static Delegate cb_putDiscountNumber_JI;
		static Delegate cb_putDiscountType_JI;
		static Delegate cb_putDocNumber_JI;
		static Delegate cb_putDocNumberEnd_JI;
		static Delegate cb_putDrawerOffTimeout_JI;
		static Delegate cb_putDrawerOnQuantity_JI;
		static Delegate cb_putDrawerOnTimeout_JI;
		static Delegate cb_putDuration_JI;
		static Delegate cb_putEKLZKPKNumber_JI;
		static Delegate cb_putEnableCheckSumm_JZ;
		/// <summary>
		/// The argument here is an object whose type lives in package com.zendaren.drivers.fptr;
		/// the separators of its full JNI name are written as underscores in the field name.
		/// </summary>
		static Delegate cb_putErrorHandler_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_;
		/// <summary>
		/// Has the same argument signature as the field above it; the two Java methods differ only
		/// by the Native suffix in their names, so each needs its own cached delegate.
		/// </summary>
		static Delegate cb_putErrorHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ErrorHandler_;
		static Delegate cb_putFeedValue_JI;
		static Delegate cb_putField_JI;
		static Delegate cb_putFieldType_JI;
		static Delegate cb_putFileName_JLjava_lang_String_;
		static Delegate cb_putFileOffset_JI;
		static Delegate cb_putFileOpenMode_JI;
		static Delegate cb_putFileOpenType_JI;
		static Delegate cb_putFileReadSize_JI;
		static Delegate cb_putFileSize_JI;
		static Delegate cb_putFiscalPropertyNumber_JI;
		static Delegate cb_putFiscalPropertyPrint_JZ;
		static Delegate cb_putFiscalPropertyType_JI;
		static Delegate cb_putFiscalPropertyUser_JZ;
		static Delegate cb_putFiscalPropertyValue_JLjava_lang_String_;
		static Delegate cb_putFontBold_JZ;
		static Delegate cb_putFontDblHeight_JZ;
		static Delegate cb_putFontDblWidth_JZ;
		static Delegate cb_putFontItalic_JZ;
		static Delegate cb_putFontNegative_JZ;
		static Delegate cb_putFontUnderline_JZ;
		static Delegate cb_putFrequency_JI;
		static Delegate cb_putHeight_JI;
		static Delegate cb_putINN_JLjava_lang_String_;
		static Delegate cb_putJournalBrightness_JI;
		static Delegate cb_putJournalFont_JI;
		static Delegate cb_putJournalFontHeight_JI;
		static Delegate cb_putJournalLinespacing_JI;
		static Delegate cb_putLeftMargin_JI;
		static Delegate cb_putLicense_JLjava_lang_String_;
		static Delegate cb_putLicenseNumber_JI;
		static Delegate cb_putLogLvl_JI;
		static Delegate cb_putLogMessage_JLjava_lang_String_;
		static Delegate cb_putLogicalNumber_JI;
		static Delegate cb_putMachineNumber_JLjava_lang_String_;
		static Delegate cb_putMode_JI;
		static Delegate cb_putModemAddress_JLjava_lang_String_;
		static Delegate cb_putModemConnectionType_JI;
		static Delegate cb_putModemMode_JI;
		static Delegate cb_putModemPort_JI;
		static Delegate cb_putName_JLjava_lang_String_;
		static Delegate cb_putNeedResultFlag_JZ;
		static Delegate cb_putOperationType_JI;
		static Delegate cb_putOperator_JI;
		static Delegate cb_putPLUNumber_JI;
		static Delegate cb_putPictureNumber_JI;
		static Delegate cb_putPinPadMode_JI;
		static Delegate cb_putPositionPaymentType_JI;
		static Delegate cb_putPositionQuantityType_JI;
		/// <summary>
		/// A trailing D is the JNI code for a Java double, so amounts such as position sum, price,
		/// quantity and tax sum are passed as long plus double.
		/// </summary>
		static Delegate cb_putPositionSum_JD;
		static Delegate cb_putPositionType_JI;
		static Delegate cb_putPowerSupplyType_JI;
		static Delegate cb_putPrice_JD;
		static Delegate cb_putPrintBarcodeText_JZ;
		static Delegate cb_putPrintCheck_JZ;
		static Delegate cb_putPrintPurpose_JI;
		static Delegate cb_putQuantity_JD;
		static Delegate cb_putReadSize_JI;
		static Delegate cb_putReceiptBrightness_JI;
		static Delegate cb_putReceiptFont_JI;
		static Delegate cb_putReceiptFontHeight_JI;
		static Delegate cb_putReceiptLinespacing_JI;
		static Delegate cb_putRegisterNumber_JI;
		static Delegate cb_putReportType_JI;
		static Delegate cb_putRow_JI;
		static Delegate cb_putScale_JD;
		/// <summary>
		/// Same shape as the error handler pair: a long plus a handler object, with a separate
		/// field for the Native variant below.
		/// </summary>
		static Delegate cb_putScannerHandler_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_;
		static Delegate cb_putScannerHandlerNative_JLcom_zendaren_drivers_fptr_IFptr_ScannerHandler_;
		static Delegate cb_putScannerMode_JI;
		static Delegate cb_putSerialNumber_JLjava_lang_String_;
		static Delegate cb_putSession_JI;
		static Delegate cb_putSessionEnd_JI;
		static Delegate cb_putSlipDocOrientation_JI;
		static Delegate cb_putSlotNumber_JI;
		static Delegate cb_putStepCounterType_JI;
		static Delegate cb_putSumm_JD;
		static Delegate cb_putSummPointPosition_JI;
		static Delegate cb_putTable_JI;
		static Delegate cb_putTaxMode_JI;
		static Delegate cb_putTaxNumber_JI;
		static Delegate cb_putTaxPassword_JLjava_lang_String_;
		static Delegate cb_putTaxSum_JD;
		static Delegate cb_putTestMode_JZ;
		static Delegate cb_putTextWrap_JI;
		static Delegate cb_putTime_JLjava_util_Date_;
		static Delegate cb_putTimeoutACK_JI;
		static Delegate cb_putTimeoutENQ_JI;
		static Delegate cb_putTypeClose_JI;
		static Delegate cb_putUnitType_JI;
		static Delegate cb_putUseOnlyTaxNumber_JZ;
		static Delegate cb_putUserPassword_JLjava_lang_String_;
		static Delegate cb_putValue_JD;
		static Delegate cb_putValuePurpose_JI;
		static Delegate cb_putWiFiAddress_JLjava_lang_String_;
		static Delegate cb_putWiFiConnectionType_JI;
		static Delegate cb_putWiFiMode_JI;
		static Delegate cb_putWiFiPort_JI;
		/// <summary>
		/// The last field of the table; every field is named cb_ plus the Java method name plus its
		/// JNI argument code, so a new binding must follow the same rule to match its handler
		/// getter.
		/// </summary>
		static Delegate cb_putWidth_JI;

		/// <summary>
		/// new hides the inherited class_ref so code using this binding gets the JNI class handle
		/// of IFptrNative itself. It reads the handle from _members on each access rather than
		/// storing it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference.Handle is the raw JNI reference to the Java class; it is only
				// meaningful while _members keeps that class reference alive.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared _members table, which it uses to resolve constructors and
		/// methods of this Java class by name and signature.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance against ThresholdClass and ThresholdType to decide how
		/// to dispatch calls: an instance whose runtime type is exactly this binding type can be
		/// called on this class directly, while a managed subclass is dispatched virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type recorded in _members, which is the type the runtime compares
		/// GetType() against when choosing the dispatch mode described above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, as when a JNI reference is handed to managed
		/// code; transfer tells the base class whether to take ownership of the reference or copy
		/// it and leave the caller's reference alone.
		/// </summary>
		protected IFptrNative (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the cached delegate for AddBarcode, creating it on the first request. Its
		/// Func&lt;IntPtr, IntPtr, long, int&gt; shape follows the usual JNI callback layout: the
		/// JNI environment pointer, the Java object reference, the long argument marked by _J, and
		/// an int result. The other cb_ fields are meant to be filled by getters built the same
		/// way.
		/// </summary>
		static Delegate GetAddBarcode_JHandler ()
		{
			// A null field means no delegate has been built yet; after the first call the field is
			// never reset, so later calls return the same instance.
			if (cb_AddBarcode_J == null)
				cb_AddBarcode_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_AddBarcode_J);
			return cb_AddBarcode_J;
		}

		/// <summary>
		/// Records the Java constructor name and its signature ()V, meaning no arguments and a void
		/// return, so the build can match this managed constructor to the Java one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe IFptrNative () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object was already attached to this
			// instance during construction, so creating another would leave two Java peers for one
			// managed object.
			if (Handle != IntPtr.Zero)
				return;

			// __id is the JNI signature of the Java constructor to run; the same string has to go
			// to both StartCreateInstance and FinishCreateInstance so that one constructor is
			// matched in both steps.
			const string __id = "()V";
			// Passing GetType() rather than typeof(IFptrNative) lets a managed subclass be created
			// as its own Java type; the null argument means the constructor receives no arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The new Java object is first returned as a local reference; TransferLocalRef makes
			// this instance take ownership of it, so the caller must not release __o separately.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. It comes after SetHandle
			// because the call uses this instance's handle, so swapping the two lines would call
			// the constructor on a zero handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
