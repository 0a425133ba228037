#region Usings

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
        /// The constructor is private, so no code outside this class can build an instance; the
        /// only way one comes into being is from inside the class, which is what the static
        /// instance field is there to hold.
        /// </summary>
        private CALVERENRegistry()
        {
            // Create runs on every construction, before any caller gets the object, so whatever it
            // sets up is already in place the first time a setting is read.
            Create();
        }
    }
}
