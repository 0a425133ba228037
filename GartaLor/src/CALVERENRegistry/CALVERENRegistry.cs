/*
 * Keeps Windows registry keys for an application's settings, one RegistryKey field per setting, in
 * a class that is built only through its private constructor and that has a static field able to
 * hold the instance. Construction first calls Create(). It then opens or creates
 * HKEY_CURRENT_USER\Software\CALVEREN and, only if that call returns true, opens or creates one
 * subkey under it for each field in the m_ group, filling each field through a ref argument. Many
 * of those calls pass a default string, such as bool.FalseString, a number written as text, or a
 * folder path. When the parent step fails, the constructor assigns none of the m_ fields.
 */
#region Usings

using System;
using System.IO;
using Microsoft.Win32;

#endregion

namespace GartaLor.CALVERENRegistry
{
    public partial class CALVERENRegistry
    {
        /// <summary>
        /// This single static reference is shared by every caller in the process, so a change made
        /// through it is seen by all of them.
        /// </summary>
        private static CALVERENRegistry instance;
        /// <summary>
        /// Each field from here on is a RegistryKey, one key per setting, as the settings are kept
        /// one to a key. A RegistryKey wraps an operating system handle and is IDisposable, so each
        /// one that gets opened keeps that handle until it is closed or disposed.
        /// </summary>
        private RegistryKey ArchivePath;
        /// <summary>
        /// Reference-type fields start as null. The statements after Create() in the constructor
        /// assign only the m_ group and none of the fields from ArchivePath through DaysToKeepPHL,
        /// so calling GetValue or SetValue on one of these while it is still null throws
        /// NullReferenceException.
        /// </summary>
        private RegistryKey AuthenticatedTelephone;
        private RegistryKey BillingSuffix;
        private RegistryKey ClinicName;
        private RegistryKey CloudIP;
        private RegistryKey CloudPassword;
        /// <summary>
        /// Field names follow the setting they stand for; renaming a field does not rename any
        /// registry key, but it must stay in step with the code that uses it.
        /// </summary>
        private RegistryKey Coding;
        private RegistryKey CreateDataFiles_EachNote;
        private RegistryKey CreateDataFiles;
        /// <summary>
        /// DaysToKeepWav shares its prefix with DaysToKeepPDF and DaysToKeepPHL at the end of this
        /// list. They are three independent keys and nothing in the type links them, so a change to
        /// how one is read or written does not reach the other two.
        /// </summary>
        private RegistryKey DaysToKeepWav;
        private RegistryKey DBVersion;
        private RegistryKey DefaultDictationLocation;
        private RegistryKey DefaultWorkflow;
        private RegistryKey DictationPath;
        private RegistryKey DMS;
        private RegistryKey EMRType;
        private RegistryKey EnableArchive;
        private RegistryKey EnableDMServices;
        private RegistryKey EnableEMR;
        private RegistryKey EnableQualityAssurance;
        private RegistryKey EnableSoftBackspace;
        private RegistryKey Facility;
        private RegistryKey FileFormat;
        private RegistryKey Host;
        private RegistryKey LexicalPath;
        private RegistryKey LocationID;
        private RegistryKey LogLocation;
        private RegistryKey MacroPath;
        private RegistryKey MainApplicationDB;
        /// <summary>
        /// MicEnum, MicManufacturer, MicModel, MicSerial and MicVendor are five separate handles
        /// with no grouping object, so code that copies or clears all of them must name each field.
        /// </summary>
        private RegistryKey MicEnum;
        private RegistryKey MicManufacturer;
        private RegistryKey MicModel;
        private RegistryKey MicSerial;
        private RegistryKey MicVendor;
        private RegistryKey CalverenTempDataDir;
        private RegistryKey NetworkAccessServerDB;
        private RegistryKey NetworkBillingDB;
        private RegistryKey NetworkLocalServer;
        /// <summary>
        /// Password and CloudPassword hold registry keys for credentials, so anything that copies
        /// or logs these values exposes them.
        /// </summary>
        private RegistryKey Password;
        private RegistryKey OutboxPath;
        private RegistryKey PhoneMail;
        /// <summary>
        /// PrintQueue_MaxDriveUsage sits beside PrintQueue and CreateDataFiles_EachNote beside
        /// CreateDataFiles; the underscore form marks a setting tied to the one before it, so keep
        /// each pair named alike.
        /// </summary>
        private RegistryKey PrintQueue_MaxDriveUsage;
        private RegistryKey PrintQueue;
        private RegistryKey RestoreDatabase;
        private RegistryKey RetrieveRemfinDataFile;
        private RegistryKey RetrievePatientInfo;
        private RegistryKey SiteNumber;
        private RegistryKey SQLHost;
        private RegistryKey SubscriptionNumber;
        private RegistryKey SystemRecoveryInProgress;
        private RegistryKey SystemRole;
        private RegistryKey TalkTime;
        private RegistryKey TapePath;
        private RegistryKey TempPath;
        private RegistryKey TestData;
        private RegistryKey TextPath;
        private RegistryKey TextToSpeechLanguage;
        private RegistryKey UseRecordView;
        private RegistryKey UseSpanish;
        private RegistryKey UTCTime;
        private RegistryKey WorkerSleepTime;
        private RegistryKey WorkerThreads;
        private RegistryKey WorkersRunning;
        private RegistryKey WritePrescription;
        private RegistryKey WriteCopayAmounts;
        private RegistryKey UseTabs;
        private RegistryKey EditOutlist;
        private RegistryKey AskedCaller;
        private RegistryKey AskedCustom;
        private RegistryKey CallBack;
        private RegistryKey CallSource;
        private RegistryKey CallSourceCustomID;
        private RegistryKey CallfromID;
        private RegistryKey CallfromPhone;
        private RegistryKey CallfromSourceID;
        private RegistryKey CallTime;
        private RegistryKey Callerte;
        private RegistryKey CustomAction;
        private RegistryKey CustomDate;
        private RegistryKey CustomText;
        private RegistryKey TempDocList;
        private RegistryKey Healthservice;
        private RegistryKey AudiblePause;
        private RegistryKey PauseDuration;
        private RegistryKey SoundDetection;
        private RegistryKey SuggestMacros;
        private RegistryKey NotifySuggestMacros;
        private RegistryKey PlaySuggestMacroSound;
        private RegistryKey PlayVoiceFiles;
        private RegistryKey RevertUndoClears;
        private RegistryKey FontName;
        private RegistryKey FontSize;
        private RegistryKey FileUploadSizeLimit;
        private RegistryKey PlayAmplification;
        /// <summary>
        /// PlayLevel1, PlayLevel2 and PlayLevel3 are a numbered series of three fields, not an
        /// array, so code cannot loop over them by index and a fourth level would need its own
        /// field.
        /// </summary>
        private RegistryKey PlayLevel1;
        private RegistryKey PlayLevel2;
        private RegistryKey PlayLevel3;
        private RegistryKey AskEMPatientPreference;
        private RegistryKey UseAMDEnhance;
        private RegistryKey SeparateMacroMedication;
        private RegistryKey VersionDesignator;
        private RegistryKey ADTImportPath;
        private RegistryKey OldEMPatient;
        private RegistryKey ReplaceMacroWarning;
        private RegistryKey ReplaceMedicationWarning;
        private RegistryKey HighlightSuggestedMacros;
        private RegistryKey ResetOnSave;
        private RegistryKey PlayToken;
        private RegistryKey LocallyAuthenticated;
        private RegistryKey LegacyDatabase;
        private RegistryKey UseQM;
        private RegistryKey EMRFacilityID;
        private RegistryKey UseEMRFacilities;
        private RegistryKey DictateID;
        private RegistryKey DictateIndex;
        private RegistryKey LocalSkypeID;
        private RegistryKey SkypeInboxID;
        private RegistryKey ListenInTolerance;
        private RegistryKey SaveEmptyTextFiles;
        private RegistryKey PhonemeData;
        private RegistryKey ApplicationDataPath;
        private RegistryKey ServiceClientPath;
        private RegistryKey PatientDataFile;
        private RegistryKey EMRPArentTreeFile;
        private RegistryKey RemfinOrderFile;
        private RegistryKey HideFileBrowser;
        private RegistryKey OverwritePDF;
        private RegistryKey GenerateExcelDataFile;
        private RegistryKey DisplayShortPublicIDs;
        private RegistryKey PatientLookupPhone;
        private RegistryKey PatientLookupSQLAuthentication;
        private RegistryKey PDFLocation;
        private RegistryKey DaysToKeepPDF;
        private RegistryKey DaysToKeepPHL;
        /// <summary>
        /// The keys Create() builds its settings tree with.
        /// </summary>
        private RegistryKey programKey, settingsKey, currentSettingsKey, previousSettingsKey, isLicencedValue;
        /// <summary>
        /// Despite the Value suffix, each of these fields is typed RegistryKey, so it holds a key
        /// handle rather than a registry value. Reading the stored data still takes a call such as
        /// GetValue on the key, with a value name.
        /// </summary>
        private RegistryKey showSplashFormValue, userDataKey, userFKey, urlFKey, appUrlFKey, reportParametersKey;
        private RegistryKey mainBrandName1Value, reportContentKey, askBrand1Value, askBrand2Value, askBrand3Value;
        private RegistryKey showDTCSValue, displayAxisColoursValue, displayVehicleRegistrationValue, askBrand4Value;
        private RegistryKey showNotExecutedValue, showAllDTCStatusValue, displayActuateDetailsValue, displayMeasureDetailsValue;
        private RegistryKey brandReadingValue, displayFaultsFolderValue, displayNewBrandName4Value, displayVehicleModelValue;
        /// <summary>
        /// The display...Value fields, one per item from vehicle model to VCI type, are separate
        /// declarations with no collection behind them, so adding an item means declaring another
        /// field here.
        /// </summary>
        private RegistryKey displayVehicleBodyNumberValue, displayVehicleEngineNumberValue, displayVehicleCVNValue;
        private RegistryKey displayVehicleVanValue, displayVehicleDoorsValue, displayVehicleInternalPartValue;
        private RegistryKey displayCustomerAddressValue, displayCustomerCityValue, displayCustomerPostcodeValue;
        private RegistryKey displayCustomerOfficeTelephoneValue, displayFaxNumberValue, displayOtherNumber1Value;
        private RegistryKey displayOtherNumber2Value, displayCustomerEMailValue, displayAdvisorNameValue, displayJobNumberValue;
        private RegistryKey displayVehicleMileageValue, displayVehicleMOTDueDateValue, displayVehicleMOTTestDateValue;
        private RegistryKey displayTestDateTimeValue, displayBatteryVoltageValue, displayBatteryCCAValue, displayActuatorDescriptionValue;
        private RegistryKey displayVCITypeValue, reportTitleValue, reportSubTitleValue, reportFontValue, titleStyleKey;
        /// <summary>
        /// The title and table styles are parallel sets: bold, italic, colour, underline, strikeout
        /// and back colour each appear once under the title prefix and once under the table prefix.
        /// The table set also has tableFontNameValue and tableHeaderValue, which the title set
        /// lacks.
        /// </summary>
        private RegistryKey titleBoldValue, titleItalicValue, titleColourValue, titleUnderlineValue, titleStrikeoutValue;
        private RegistryKey titleBackColourValue, tableFontValue, tableHeaderValue, tableStyleKey, tableFontNameValue;
        private RegistryKey tableBoldValue, tableItalicValue, tableColourValue, tableUnderlineValue, tableStrikeoutValue;
        /// <summary>
        /// Brands come in groups of one key and three numbered entries, from brand1Key with
        /// brand1Value1 to brand1Value3 up to brand4. Traces follow the same pattern from trace1 to
        /// trace3, and askBrand1Value to askBrand4Value also number up to four. Adding a brand or
        /// trace therefore means a full group of fields.
        /// </summary>
        private RegistryKey tableBackColourValue, displayVehicleManufacturerValue, subBrandName1Value, brand1Key;
        private RegistryKey brand1Value1, brand1Value2, brand1Value3, footerTextValue, brand2Key, brand2Value1;
        private RegistryKey brand2Value2, brand2Value3, brand3Key, brand3Value1, brand3Value2, brand3Value3, brand4Key;
        private RegistryKey brand4Value1, brand4Value2, brand4Value3, displayVehicleYearValue, displayVehicleEngineSizeValue;
        private RegistryKey mainBrandName2Value, labourRateValue, subBrandName2Value, graphSettingsKey, trace1Key;
        private RegistryKey trace1Value1, trace1Value2, trace1Value3, trace2Key, trace2Value1, trace2Value2, trace2Value3;
        private RegistryKey trace3Key, trace3Value1, trace3Value2, trace3Value3, captureSettingsKey, sortingValue;
        private RegistryKey columnWidthsValue, visibleColumnsValue, sortOrderValue, filterValue, rowHeightValue;
        private RegistryKey downloadsKey, displayDiagnosticProtocolsCheckboxesValue, downloadFolderValue, depthUnitsValue;
        private RegistryKey timeZoneValue, datFilesFolderValue, projectsFolderValue, projectsFileValue, resultsFolderValue;
        private RegistryKey circuitsHSFileValue, comPortDatFolderValue, deviceCapabilitiesDatFolderValue, isServerValue;
        /// <summary>
        /// One key per setting, shared by its getter and setter and opened in the constructor.
        /// </summary>
        private RegistryKey m_LoginKey, m_PasswordKey, m_SignInOnStartupKey, m_SessionIdentifyKey, m_OperatorNameKey;
        /// <summary>
        /// Every field from m_LoginKey to m_mrxKeyConfigurationUpgrade is passed by ref to
        /// OpenOrCreateRegistryKey in the constructor, all inside the block guarded by the parent
        /// key's result. The m_, m_p and m_mrx prefixes make no difference in the code, which
        /// handles all of them the same way.
        /// </summary>
        private RegistryKey m_OperatorTitleKey, m_OperatorIDKey, m_SurveyExportFormatKey, m_KmlSurveyExportSurveyMode;
        private RegistryKey m_KmlSurveyExportSurveyFrequency, m_KmlSurveyExportSurveyLogId, m_KmlSurveyExportSurveyVolume;
        private RegistryKey m_KmlSurveyExportSurveyBattery, m_KmlSurveyExportSurveySondeLine, m_KmlSurveyExportSurveyAccessoryType;
        private RegistryKey m_KmlSurveyExportSurveyAntennaMode, m_KmlSurveyExportSurveyLeftRightArrows, m_KmlSurveyExportSurveyCompassAngle;
        private RegistryKey m_KmlSurveyExportSurveyDepth, m_KmlSurveyExportFaultFindSignal, m_KmlSurveyExportSurveyCurrent;
        private RegistryKey m_KmlSurveyExportSurveyCdPhase, m_KmlSurveyExportDepthSignal, m_KmlSurveyExportSurveyGain;
        private RegistryKey m_KmlSurveyExportSurveyGpsMode, m_KmlSurveyExportDataLogMarkerMode, m_KmlSurveyExportDataLogAccessoryEnabled;
        private RegistryKey m_KmlSurveyExportDataLogFfArrow, m_KmlSurveyExportDataLogUserWarning, m_KmlSurveyExportDataLogStrikeAlertSounding;
        private RegistryKey m_KmlSurveyExportDataLogTemperature, m_KmlSurveyExportDataLogDopStatus, m_KmlSurveyExportDataLogOverloadWarning;
        private RegistryKey m_KmlSurveyExportDataLogAudioIndication, m_KmlSurveyExportDataLogCdReset, m_KmlSurveyExportDataLogKeyStroke;
        private RegistryKey m_KmlSurveyExportDataLogMenuActive, m_KmlSurveyExportDataLogBluetoothEnabled, m_KmlSurveyExportDataLogSideStepActive;
        private RegistryKey m_KmlSurveyExportDataLogLanguage, m_KmlSurveyExportDataLogDepthUnits, m_KmlSurveyExportDataLogPowerSetting;
        private RegistryKey m_KmlSurveyExportDataLogCompassEnabled, m_KmlSurveyExportMarkerType, m_KmlSurveyExportMarkerSignal;
        private RegistryKey m_KmlSurveyExportMarkerDepth, m_KmlSurveyExportMarkerGain, m_KmlSurveyExportIconName;
        private RegistryKey m_KmlSurveyExportIconPath, m_KmlSurveyExportIconScale, m_KmlSurveyExportIconColourNormalRed;
        private RegistryKey m_KmlSurveyExportIconColourNormalGreen, m_KmlSurveyExportIconColourNormalBlue, m_pKmlIconColourHighlightRed;
        private RegistryKey m_pKmlIconColourHighlightGreen, m_pKmlIconColourHighlightBlue, m_pKmlLabelScale, m_pKmlLabelFormat;
        private RegistryKey m_pKmlLabelColourOpacity, m_pKmlLabelColourNormalRed, m_pKmlLabelColourNormalGreen;
        private RegistryKey m_pKmlLabelColourNormalBlue, m_pKmlLabelColourHighlightRed, m_pKmlLabelColourHighlightGreen;
        private RegistryKey m_pKmlLabelColourHighlightBlue, m_pKmlDisplayLine, m_pKmlLineWidth, m_pKmlLineColourRed;
        private RegistryKey m_pKmlLineColourGreen, m_pKmlLineColourBlue, m_pKmlTagFormat, m_pKmlTagHeaderColourRed;
        private RegistryKey m_pKmlTagHeaderColourGreen, m_pKmlTagHeaderColourBlue, m_pKmlTagLocateDataColourRed;
        private RegistryKey m_pKmlTagLocateDataColourGreen, m_pKmlTagLocateDataColourBlue, m_pKmlTagMarkerDataColourRed;
        private RegistryKey m_pKmlTagMarkerDataColourGreen, m_pKmlTagMarkerDataColourBlue, m_pKmlFilterDataLogs;
        private RegistryKey m_pKmlFilterSurveyMeasurements, m_pKmlFilterSatellites, m_pKmlFilterPrecision, m_pKmlFilterSample;
        private RegistryKey m_pMessagePadInformationColourRed, m_pMessagePadInformationColourGreen, m_pMessagePadInformationColourBlue;
        private RegistryKey m_pMessagePadWarningColourRed, m_pMessagePadWarningColourGreen, m_pMessagePadWarningColourBlue;
        private RegistryKey m_pMessagePadErrorColourRed, m_pMessagePadErrorColourGreen, m_pBatteryTestHighAlkalineValue;
        private RegistryKey m_pBatteryTestHighLithiumIonValue, m_pTestHighUsbForRd8100And7100Value, m_pBatteryTestLowAlkalineValue;
        private RegistryKey m_pBatteryTestLowLithiumIonValue, m_pTestLowUsbForRd8100And7100Value, m_pMessagePadErrorColourBlue;
        private RegistryKey m_pProgramFolder, m_pDataFolder, m_pConfigFile, m_pOptionFile, m_pCalibrationFile;
        private RegistryKey m_pDeliveryAddress, m_mrxKeyFormatDeleteSurveyData, m_mrxKeyFormatDate, m_mrxKeyFormatDepth;
        private RegistryKey m_mrxKeyFormatTimeZone, m_mrxKeySupportEmail, m_mrxKeyMailServer, m_mrxKeyConfigurationUpgrade;
        /// <summary>
        /// Value names the getters read. Every setter, and OpenOrCreateRegistryKey's default, writes
        /// the key's default (unnamed) value, so each of these names that value.
        /// </summary>
        private const string ScaleKey = "", FormatKey = "", ProgramKey = "", DataKey = "";
        private const string ConfigKey = "", OptionKey = "", CalibFile = "", DeliveryKey = "";

        /// <summary>
        /// The constructor is private, so no code outside this class can build an instance; the
        /// only way one comes into being is from inside the class, which is what the static
        /// instance field is there to hold.
        /// </summary>
        private CALVERENRegistry()
        {
            // Create runs on every construction, before any caller gets the object, so whatever it
            // sets up is already in place the first time a setting is read.
            Create();

            // Each setting's key is opened once here, under HKEY_CURRENT_USER\Software\CALVEREN,
            // and named after the setting; depth format and time zone use the keys Create() seeds
            // (Depth_Units, Time_Zone). The data folder gets a default (its callers append names to
            // it, so it ends with a separator), and so do the KML settings, which the KML options
            // dialog converts to flags and numbers when it loads.
            RegistryKey settingKeys = null;
            // settingKeys starts null and is passed by ref so the helper can hand back the opened
            // parent key. Registry.CurrentUser is the per-user hive, so each Windows account gets
            // its own copy of these settings. The doubled backslash in the literal is one path
            // separator, giving Software\CALVEREN. Only this first call's bool result is checked:
            // when it is false the whole block is skipped and the constructor assigns none of the
            // m_ fields.
            if (OpenOrCreateRegistryKey(Registry.CurrentUser, ref settingKeys, "Software\\CALVEREN"))
            {
                // Built once and used only as the DataFolder default. For example, if the Personal
                // folder is D:\Docs, Path.Combine gives D:\Docs\CALVEREN and the appended
                // separator makes it D:\Docs\CALVEREN\ on Windows, so a file name can be added by
                // plain concatenation.
                string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CALVEREN") + Path.DirectorySeparatorChar;
                // The key name given here, not the field name, decides what is stored: m_LoginKey
                // opens the key Username, and the same holds throughout the list. A field can be
                // renamed without touching the registry, but changing a string points the setting
                // at a new, separate key. Changing only letter case does not, since registry key
                // names are not case-sensitive.
                OpenOrCreateRegistryKey(settingKeys, ref m_LoginKey, "Username");
                // m_PasswordKey opens a subkey named Password under Software\CALVEREN. The
                // Password field declared earlier is a different field and is not assigned here.
                // This call, like the ones around it, passes no default string.
                OpenOrCreateRegistryKey(settingKeys, ref m_PasswordKey, "Password");
                OpenOrCreateRegistryKey(settingKeys, ref m_SignInOnStartupKey, "SignInOnStartup");
                OpenOrCreateRegistryKey(settingKeys, ref m_SessionIdentifyKey, "SessionIdentify");
                OpenOrCreateRegistryKey(settingKeys, ref m_OperatorNameKey, "OperatorName");
                OpenOrCreateRegistryKey(settingKeys, ref m_OperatorTitleKey, "OperatorTitle");
                OpenOrCreateRegistryKey(settingKeys, ref m_OperatorIDKey, "OperatorID");
                // Calls without a fourth argument, such as this one, rely on whatever the
                // three-argument form of OpenOrCreateRegistryKey does, so, unlike the KML entries
                // below, these settings get no value chosen at this point.
                OpenOrCreateRegistryKey(settingKeys, ref m_SurveyExportFormatKey, "SurveyExportFormat");
                // From here to KmlExportMarkerGain, 39 export flags in a row all get
                // bool.FalseString, the text "False", as their default. Because the default is
                // passed as text, a reader that wants a bool has to parse it, for example with
                // bool.Parse.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyMode, "KmlExportSurveyMode", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyFrequency, "KmlExportSurveyFrequency", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyLogId, "KmlExportSurveyLogId", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyVolume, "KmlExportSurveyVolume", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyBattery, "KmlExportSurveyBattery", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveySondeLine, "KmlExportSurveySondeLine", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyAccessoryType, "KmlExportSurveyAccessoryType", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyAntennaMode, "KmlExportSurveyAntennaMode", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyLeftRightArrows, "KmlExportSurveyLeftRightArrows", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyCompassAngle, "KmlExportSurveyCompassAngle", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyDepth, "KmlExportSurveyDepth", bool.FalseString);
                // m_KmlSurveyExportFaultFindSignal maps to KmlExportSurveyFaultFindSignal, with
                // Survey placed differently in the key name than in the field name, so search by
                // the string when tracing this setting in the registry.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportFaultFindSignal, "KmlExportSurveyFaultFindSignal", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyCurrent, "KmlExportSurveyCurrent", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyCdPhase, "KmlExportSurveyCdPhase", bool.FalseString);
                // The field says DepthSignal but the key is KmlExportSurveySignalStrength. Code
                // and registry use different words for this one setting, so look it up by the key
                // string when checking what is stored.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDepthSignal, "KmlExportSurveySignalStrength", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyGain, "KmlExportSurveyGain", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportSurveyGpsMode, "KmlExportSurveyGpsMode", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogMarkerMode, "KmlExportDataLogMarkerMode", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogAccessoryEnabled, "KmlExportDataLogAccessoryEnabled", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogFfArrow, "KmlExportDataLogFfArrow", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogUserWarning, "KmlExportDataLogUserWarning", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogStrikeAlertSounding, "KmlExportDataLogStrikeAlertSounding", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogTemperature, "KmlExportDataLogTemperature", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogDopStatus, "KmlExportDataLogDopStatus", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogOverloadWarning, "KmlExportDataLogOverloadWarning", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogAudioIndication, "KmlExportDataLogAudioIndication", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogCdReset, "KmlExportDataLogCdReset", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogKeyStroke, "KmlExportDataLogKeyStroke", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogMenuActive, "KmlExportDataLogMenuActive", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogBluetoothEnabled, "KmlExportDataLogBluetoothEnabled", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogSideStepActive, "KmlExportDataLogSideStepActive", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogLanguage, "KmlExportDataLogLanguage", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogDepthUnits, "KmlExportDataLogDepthUnits", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogPowerSetting, "KmlExportDataLogPowerSetting", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportDataLogCompassEnabled, "KmlExportDataLogCompassEnabled", bool.FalseString);
                // The marker entries close the run of export flags and use the same
                // bool.FalseString default as the survey and data log entries above them.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportMarkerType, "KmlExportMarkerType", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportMarkerSignal, "KmlExportMarkerSignal", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportMarkerDepth, "KmlExportMarkerDepth", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportMarkerGain, "KmlExportMarkerGain", bool.FalseString);
                // Icon name and path get no default here, unlike every other Kml entry in this
                // block, so they are the only KML settings left to the three-argument form.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconName, "KmlIconName");
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconPath, "KmlIconPath");
                // Numeric settings are passed as strings too: the icon scale default is "10". Code
                // that wants a number must convert it, for example with int.Parse, and stored text
                // that is not a number would make that conversion throw FormatException.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconScale, "KmlIconScale", "10");
                // Each colour is split across three keys, one per red, green and blue component,
                // all defaulting to "0". Changing one colour means writing all three keys, and the
                // normal and highlight icon colours together take six.
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconColourNormalRed, "KmlIconColourNormalRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconColourNormalGreen, "KmlIconColourNormalGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_KmlSurveyExportIconColourNormalBlue, "KmlIconColourNormalBlue", "0");
                // The field prefix changes here from m_KmlSurveyExportIcon to m_pKml while the key
                // names keep the KmlIconColour form, so the normal and highlight halves of one
                // icon setting live under two field prefixes.
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlIconColourHighlightRed, "KmlIconColourHighlightRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlIconColourHighlightGreen, "KmlIconColourHighlightGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlIconColourHighlightBlue, "KmlIconColourHighlightBlue", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelScale, "KmlLabelScale", "10");
                // Label and tag formats take their defaults from Constants.KML_LABEL_3 and
                // Constants.KML_TAG_0 instead of literals, so changing those Constants fields
                // changes the default passed for these two keys.
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelFormat, "KmlLabelFormat", Constants.KML_LABEL_3);
                // Label colours have an opacity key, defaulting to "255", beside their red, green
                // and blue keys; icon, line and tag colours have no such key in this list.
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourOpacity, "KmlLabelColourOpacity", "255");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourNormalRed, "KmlLabelColourNormalRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourNormalGreen, "KmlLabelColourNormalGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourNormalBlue, "KmlLabelColourNormalBlue", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourHighlightRed, "KmlLabelColourHighlightRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourHighlightGreen, "KmlLabelColourHighlightGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLabelColourHighlightBlue, "KmlLabelColourHighlightBlue", "0");
                // The line setting is a bool flag plus a width of "1" and a colour triple. The
                // flag default bool.FalseString and the numeric width both go through the same
                // string parameter.
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlDisplayLine, "KmlDisplayLine", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLineWidth, "KmlLineWidth", "1");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLineColourRed, "KmlLineColourRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLineColourGreen, "KmlLineColourGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlLineColourBlue, "KmlLineColourBlue", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagFormat, "KmlTagFormat", Constants.KML_TAG_0);
                // Tag colours come in three triples, header, locate data and marker data, nine
                // keys in all, with each component defaulting to "0".
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagHeaderColourRed, "KmlTagHeaderColourRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagHeaderColourGreen, "KmlTagHeaderColourGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagHeaderColourBlue, "KmlTagHeaderColourBlue", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagLocateDataColourRed, "KmlTagLocateDataColourRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagLocateDataColourGreen, "KmlTagLocateDataColourGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagLocateDataColourBlue, "KmlTagLocateDataColourBlue", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagMarkerDataColourRed, "KmlTagMarkerDataColourRed", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagMarkerDataColourGreen, "KmlTagMarkerDataColourGreen", "0");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlTagMarkerDataColourBlue, "KmlTagMarkerDataColourBlue", "0");
                // The two filter flags use bool.FalseString like the export flags, while the
                // satellite, precision and sample filters that follow are numbers written as "1".
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlFilterDataLogs, "KmlFilterDataLogs", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlFilterSurveyMeasurements, "KmlFilterSurveyMeasurements", bool.FalseString);
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlFilterSatellites, "KmlFilterSatellites", "1");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlFilterPrecision, "KmlFilterPrecision", "1");
                OpenOrCreateRegistryKey(settingKeys, ref m_pKmlFilterSample, "KmlFilterSample", "1");
                // Message pad colours have no default here, unlike the KML colours above, though
                // each of information, warning and error still uses three component keys.
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadInformationColourRed, "MessagePadInformationColourRed");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadInformationColourGreen, "MessagePadInformationColourGreen");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadInformationColourBlue, "MessagePadInformationColourBlue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadWarningColourRed, "MessagePadWarningColourRed");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadWarningColourGreen, "MessagePadWarningColourGreen");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadWarningColourBlue, "MessagePadWarningColourBlue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadErrorColourRed, "MessagePadErrorColourRed");
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadErrorColourGreen, "MessagePadErrorColourGreen");
                // The four battery test keys and the two USB keys pass no default either. Their
                // key names equal the field names without the m_p prefix, as with the message pad
                // colours.
                OpenOrCreateRegistryKey(settingKeys, ref m_pBatteryTestHighAlkalineValue, "BatteryTestHighAlkalineValue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pBatteryTestHighLithiumIonValue, "BatteryTestHighLithiumIonValue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pTestHighUsbForRd8100And7100Value, "TestHighUsbForRd8100And7100Value");
                OpenOrCreateRegistryKey(settingKeys, ref m_pBatteryTestLowAlkalineValue, "BatteryTestLowAlkalineValue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pBatteryTestLowLithiumIonValue, "BatteryTestLowLithiumIonValue");
                OpenOrCreateRegistryKey(settingKeys, ref m_pTestLowUsbForRd8100And7100Value, "TestLowUsbForRd8100And7100Value");
                // The blue error component is declared and opened after the threshold keys rather
                // than beside its red and green partners. Order has no effect here; the string
                // MessagePadErrorColourBlue is what ties it to them.
                OpenOrCreateRegistryKey(settingKeys, ref m_pMessagePadErrorColourBlue, "MessagePadErrorColourBlue");
                // ProgramFolder, ConfigFile, OptionFile and CalibrationFile get no default, while
                // DataFolder among them does, so of these five folder and file settings only
                // DataFolder is given a starting path by this constructor.
                OpenOrCreateRegistryKey(settingKeys, ref m_pProgramFolder, "ProgramFolder");
                // This default depends on the current user's Personal folder at the moment of
                // construction, so it differs between accounts and machines.
                OpenOrCreateRegistryKey(settingKeys, ref m_pDataFolder, "DataFolder", dataFolder);
                OpenOrCreateRegistryKey(settingKeys, ref m_pConfigFile, "ConfigFile");
                OpenOrCreateRegistryKey(settingKeys, ref m_pOptionFile, "OptionFile");
                OpenOrCreateRegistryKey(settingKeys, ref m_pCalibrationFile, "CalibrationFile");
                OpenOrCreateRegistryKey(settingKeys, ref m_pDeliveryAddress, "DeliveryAddress");
                // The field name says FormatDeleteSurveyData but the key is DeleteSurveyData, and
                // m_mrxKeyFormatDate opens DateFormat. The m_mrxKeyFormat prefix does not appear
                // in any key name.
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyFormatDeleteSurveyData, "DeleteSurveyData");
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyFormatDate, "DateFormat");
                // Depth_Units and Time_Zone keep an underscore while the other key names run words
                // together. Registry key names ignore letter case but not spelling, so DepthUnits
                // without the underscore would open a different key.
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyFormatDepth, "Depth_Units");
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyFormatTimeZone, "Time_Zone");
                // SupportEmail and MailServer are opened with no default, like the other settings
                // from this point on.
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeySupportEmail, "SupportEmail");
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyMailServer, "MailServer");
                // Only the parent key's result is tested. The bool each of these per-setting calls
                // returns is discarded, so construction goes on to the next setting whatever one
                // call reports.
                OpenOrCreateRegistryKey(settingKeys, ref m_mrxKeyConfigurationUpgrade, "ConfigurationUpgrade");
            }
        }
    }
}
