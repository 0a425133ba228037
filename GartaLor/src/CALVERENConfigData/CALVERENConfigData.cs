/*
 * Holds one configuration set as a header, a version and a long row of typed lists of menu, config
 * and marker rows, and saves it as a single binary file. The default constructor starts every list
 * empty, and callers fill the lists through the Add methods or replace them through the property
 * setters. Saving goes through Write and then InternalWrite, where the BinaryFormatter call drives
 * GetObjectData. Loading goes through the static Read, where the Deserialize call drives the
 * serialization constructor. Those two members must use the same keys, in the same shape, for
 * every field, or saved files stop loading. FindMenuDetails joins the menu lists on their IDs to
 * answer one lookup.
 */
namespace GartaLor.CALVERENConfigData {
    using System;
    using System.IO;
    using System.Data;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// Because the class implements ISerializable, BinaryFormatter does not copy the fields itself.
    /// It calls GetObjectData to save and the (SerializationInfo, StreamingContext) constructor to
    /// load. A new field must be added to both, under one key, or it is not kept in files.
    /// </summary>
    [Serializable()]
    public class CALVERENConfigData : ISerializable {
        /// <summary>
        /// Saved and restored as one object under the key "Header", so a loaded instance carries
        /// the header from the file, not the one the default constructor builds.
        /// </summary>
        private GartaLor.CommonData.HeaderData mHeader;
        /// <summary>
        /// Unlike the header, the version is not stored as one object. GetObjectData flattens it
        /// into seven keys: Date, Major, Minor, Description, Installer, Product and ReleaseNotes.
        /// The serialization constructor builds a new Version from those keys, so only those seven
        /// members survive a save and load.
        /// </summary>
        private GartaLor.CommonData.Version mVersion;
        /// <summary>
        /// Each list below holds rows of one kind and is saved under a key equal to its property
        /// name. Each keeps its rows in the order they were added, and Clear empties it in place.
        /// </summary>
        private List<MenuData> mMenuData;
        private List<MenuOptionData> mMenuOptionData;
        private List<MenuPageData> mMenuPageData;
        private List<MenuWidgetData> mMenuWidgetData;
        private List<ConfigData> mConfigData;
        private List<ConfigModeData> mConfigModeData;
        private List<ConfigModeLinkData> mConfigModeLinkData;
        private List<ConfigFeatureLinkData> mConfigFeatureLinkData;
        private List<ConfigMarkerLinkData> mConfigMarkerLinkData;
        private List<ConfigAlphanumericData> mConfigAlphanumericData;
        private List<ConfigAntennaModeData> mConfigAntennaModeData;
        private List<ConfigCalibrationFrequencyIndexData> mConfigCalibrationFrequencyIndexData;
        private List<ConfigDepthSwitchData> mConfigDepthSwitchData;
        private List<ConfigDspFunctionData> mConfigDspFunctionData;
        private List<ConfigFirBandwidthData> mConfigFirBandwidthData;
        private List<ConfigGradientMethodData> mConfigGradientMethodData;
        private List<ConfigPassiveFunctionData> mConfigPassiveFunctionData;
        private List<ConfigPowerSwitchData> mConfigPowerSwitchData;
        private List<ConfigSignalPathData> mConfigSignalPathData;
        private List<ConfigSignalUnitsData> mConfigSignalUnitsData;
        private List<ConfigSoundData> mConfigSoundData;
        private List<ConfigTransformData> mConfigTransformData;
        private List<ConfigWaveformData> mConfigWaveformData;
        private List<MarkerData> mMarkerData;
        private List<MarkerModeData> mMarkerModeData;

        /// <summary>
        /// Builds an empty configuration with a fresh header, a fresh version and an empty list for
        /// every row kind, so the Add methods, Clear and Debug can run before anything is loaded.
        /// </summary>
        public CALVERENConfigData() {
            try {
                // This header only lasts while the object is built here; a loaded object takes the
                // header stored in the file instead.
                mHeader = new GartaLor.CommonData.HeaderData("GartaLor.CALVERENConfigData", 1u, 0u);
                mVersion = new GartaLor.CommonData.Version();
                mMenuData = new List<MenuData>();
                mMenuOptionData = new List<MenuOptionData>();
                mMenuPageData = new List<MenuPageData>();
                mMenuWidgetData = new List<MenuWidgetData>();
                mConfigData = new List<ConfigData>();
                mConfigModeData = new List<ConfigModeData>();
                mConfigModeLinkData = new List<ConfigModeLinkData>();
                mConfigFeatureLinkData = new List<ConfigFeatureLinkData>();
                mConfigMarkerLinkData = new List<ConfigMarkerLinkData>();
                mConfigAlphanumericData = new List<ConfigAlphanumericData>();
                mConfigAntennaModeData = new List<ConfigAntennaModeData>();
                mConfigCalibrationFrequencyIndexData = new List<ConfigCalibrationFrequencyIndexData>();
                mConfigDepthSwitchData = new List<ConfigDepthSwitchData>();
                mConfigDspFunctionData = new List<ConfigDspFunctionData>();
                mConfigFirBandwidthData = new List<ConfigFirBandwidthData>();
                mConfigGradientMethodData = new List<ConfigGradientMethodData>();
                mConfigPassiveFunctionData = new List<ConfigPassiveFunctionData>();
                mConfigPowerSwitchData = new List<ConfigPowerSwitchData>();
                mConfigSignalPathData = new List<ConfigSignalPathData>();
                mConfigSignalUnitsData = new List<ConfigSignalUnitsData>();
                mConfigSoundData = new List<ConfigSoundData>();
                mConfigTransformData = new List<ConfigTransformData>();
                mConfigWaveformData = new List<ConfigWaveformData>();
                mMarkerData = new List<MarkerData>();
                mMarkerModeData = new List<MarkerModeData>();
            }catch(Exception e) {
                // Failures are logged and swallowed here, so a construction error returns an
                // object whose remaining fields are still null rather than throwing.
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Class ConfigCALVERENConfigData, Function New.", e);
            }
        }

        /// <summary>
        /// BinaryFormatter calls this during Read to rebuild the object. Every key read here must
        /// have been written by GetObjectData, because GetValue throws SerializationException when
        /// a key is absent, for example in a stream that lacks one of the list keys.
        /// </summary>
        public CALVERENConfigData(SerializationInfo info, StreamingContext ctxt) {
            try {
                mHeader = (GartaLor.CommonData.HeaderData)info.GetValue("Header", typeof(GartaLor.CommonData.HeaderData));
                // Version is rebuilt member by member from the flattened keys rather than read as
                // one object, mirroring the order GetObjectData writes them.
                mVersion = new GartaLor.CommonData.Version();
                mVersion.Date = (GartaLor.CommonData.Date)info.GetValue("Date", typeof(GartaLor.CommonData.Date));
                // Major and Minor are read with GetInt16, so the stored values must convert to a
                // 16-bit integer or this read throws.
                mVersion.Major = info.GetInt16("Major");
                mVersion.Minor = info.GetInt16("Minor");
                mVersion.Description = info.GetString("Description");
                mVersion.Installer = info.GetString("Installer");
                mVersion.Product = info.GetString("Product");
                mVersion.ReleaseNotes = info.GetString("ReleaseNotes");
                // Each list is taken exactly as saved. A list that was stored as null stays null,
                // and later Add, Clear or Debug calls on it throw.
                mMenuData = (List<MenuData>)info.GetValue("MenuData", typeof(List<MenuData>));
                mMenuOptionData = (List<MenuOptionData>)info.GetValue("MenuOptionData", typeof(List<MenuOptionData>));
                mMenuPageData = (List<MenuPageData>)info.GetValue("MenuPageData", typeof(List<MenuPageData>));
                mMenuWidgetData = (List<MenuWidgetData>)info.GetValue("MenuWidgetData", typeof(List<MenuWidgetData>));
                mConfigData = (List<ConfigData>)info.GetValue("ConfigData", typeof(List<ConfigData>));
                mConfigModeData = (List<ConfigModeData>)info.GetValue("ConfigModeData", typeof(List<ConfigModeData>));
                mConfigModeLinkData = (List<ConfigModeLinkData>)info.GetValue("ConfigModeLinkData", typeof(List<ConfigModeLinkData>));
                mConfigFeatureLinkData = (List<ConfigFeatureLinkData>)info.GetValue("ConfigFeatureLinkData", typeof(List<ConfigFeatureLinkData>));
                mConfigMarkerLinkData = (List<ConfigMarkerLinkData>)info.GetValue("ConfigMarkerLinkData", typeof(List<ConfigMarkerLinkData>));
                mConfigAlphanumericData = (List<ConfigAlphanumericData>)info.GetValue("ConfigAlphanumericData", typeof(List<ConfigAlphanumericData>));
                mConfigAntennaModeData = (List<ConfigAntennaModeData>)info.GetValue("ConfigAntennaModeData", typeof(List<ConfigAntennaModeData>));
                mConfigCalibrationFrequencyIndexData = (List<ConfigCalibrationFrequencyIndexData>)info.GetValue("ConfigCalibrationFrequencyIndexData", typeof(List<ConfigCalibrationFrequencyIndexData>));
                mConfigDepthSwitchData = (List<ConfigDepthSwitchData>)info.GetValue("ConfigDepthSwitchData", typeof(List<ConfigDepthSwitchData>));
                mConfigDspFunctionData = (List<ConfigDspFunctionData>)info.GetValue("ConfigDspFunctionData", typeof(List<ConfigDspFunctionData>));
                mConfigFirBandwidthData = (List<ConfigFirBandwidthData>)info.GetValue("ConfigFirBandwidthData", typeof(List<ConfigFirBandwidthData>));
                mConfigGradientMethodData = (List<ConfigGradientMethodData>)info.GetValue("ConfigGradientMethodData", typeof(List<ConfigGradientMethodData>));
                mConfigPassiveFunctionData = (List<ConfigPassiveFunctionData>)info.GetValue("ConfigPassiveFunctionData", typeof(List<ConfigPassiveFunctionData>));
                mConfigPowerSwitchData = (List<ConfigPowerSwitchData>)info.GetValue("ConfigPowerSwitchData", typeof(List<ConfigPowerSwitchData>));
                mConfigSignalPathData = (List<ConfigSignalPathData>)info.GetValue("ConfigSignalPathData", typeof(List<ConfigSignalPathData>));
                mConfigSignalUnitsData = (List<ConfigSignalUnitsData>)info.GetValue("ConfigSignalUnitsData", typeof(List<ConfigSignalUnitsData>));
                mConfigSoundData = (List<ConfigSoundData>)info.GetValue("ConfigSoundData", typeof(List<ConfigSoundData>));
                mConfigTransformData = (List<ConfigTransformData>)info.GetValue("ConfigTransformData", typeof(List<ConfigTransformData>));
                mConfigWaveformData = (List<ConfigWaveformData>)info.GetValue("ConfigWaveformData", typeof(List<ConfigWaveformData>));
                mMarkerData = (System.Collections.Generic.List<MarkerData>)info.GetValue("MarkerData", typeof(List<MarkerData>));
                mMarkerModeData = (System.Collections.Generic.List<MarkerModeData>)info.GetValue("MarkerModeData", typeof(List<MarkerModeData>));
            }catch(Exception e) {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Class ConfigCALVERENConfigData, Function New.", e);
                // Unlike the default constructor, this one rethrows after logging. Deserialize
                // therefore fails and Read returns false, instead of handing back a half-built
                // object.
                throw;
            }
        }

        /// <summary>
        /// Empties the version and every list in place but leaves the header unchanged. Because the
        /// lists are cleared rather than replaced, any list a caller obtained through a property
        /// getter is emptied too.
        /// </summary>
        public void Clear() {
            try {
                mVersion.Clear();
                mMenuData.Clear();
                mMenuOptionData.Clear();
                mMenuPageData.Clear();
                mMenuWidgetData.Clear();
                mConfigData.Clear();
                mConfigModeData.Clear();
                mConfigModeLinkData.Clear();
                mConfigFeatureLinkData.Clear();
                mConfigMarkerLinkData.Clear();
                mConfigAlphanumericData.Clear();
                mConfigAntennaModeData.Clear();
                mConfigCalibrationFrequencyIndexData.Clear();
                mConfigDepthSwitchData.Clear();
                mConfigDspFunctionData.Clear();
                mConfigFirBandwidthData.Clear();
                mConfigGradientMethodData.Clear();
                mConfigPassiveFunctionData.Clear();
                mConfigPowerSwitchData.Clear();
                mConfigSignalPathData.Clear();
                mConfigSignalUnitsData.Clear();
                mConfigSoundData.Clear();
                mConfigTransformData.Clear();
                mConfigWaveformData.Clear();
                mMarkerData.Clear();
                mMarkerModeData.Clear();
            }catch( Exception e) {
                // A null list, which a setter can put in place, throws at its Clear call. The
                // error is logged and swallowed, and the lists after it stay uncleared.
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Class ConfigCALVERENConfigData, Function Clear.", e);
            }
        }

        /// <summary>
        /// Writes the version string and the row count of each list to the console. It has no
        /// exception handling, so a null list or version makes it throw to the caller.
        /// </summary>
        public void Debug() {
            System.Console.WriteLine("CALVERENConfigData:Version: {0}", mVersion.AsString());
            System.Console.WriteLine("CALVERENConfigData:MenuData: {0}",mMenuData.Count);
            System.Console.WriteLine("CALVERENConfigData:MenuOptionData: {0}", mMenuOptionData.Count);
            System.Console.WriteLine("CALVERENConfigData:MenuPageData: {0}", mMenuPageData.Count);
            System.Console.WriteLine("CALVERENConfigData:MenuWidgetData: {0}", mMenuWidgetData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigData: {0}", mConfigData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigModeData: {0}", mConfigModeData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigModeLinkData: {0}", mConfigModeLinkData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigFeatureLinkData: {0}", mConfigFeatureLinkData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigMarkerLinkData: {0}", mConfigMarkerLinkData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigAlphanumericData: {0}", mConfigAlphanumericData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigAntennaModeData: {0}", mConfigAntennaModeData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigCalibrationFrequencyIndexData: {0}", mConfigCalibrationFrequencyIndexData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigDepthSwitchData: {0}", mConfigDepthSwitchData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigDspFunctionData: {0}", mConfigDspFunctionData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigFirBandwidthData: {0}", mConfigFirBandwidthData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigGradientMethodData: {0}", mConfigGradientMethodData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigPassiveFunctionData: {0}", mConfigPassiveFunctionData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigPowerSwitchData: {0}", mConfigPowerSwitchData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigSignalPathData: {0}", mConfigSignalPathData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigSignalUnitsData: {0}", mConfigSignalUnitsData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigSoundData: {0}", mConfigSoundData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigTransformData: {0}", mConfigTransformData.Count);
            System.Console.WriteLine("CALVERENConfigData:ConfigWaveformData: {0}", mConfigWaveformData.Count);
            System.Console.WriteLine("CALVERENConfigData:MarkerData: {0}", mMarkerData.Count);
            System.Console.WriteLine("CALVERENConfigData:MarkerModeData: {0}", mMarkerModeData.Count);
        }

        /// <summary>
        /// Loads a configuration from szFile into data and returns true. On any exception, such as
        /// a missing file or a stream that fails to deserialize, it logs the error and returns
        /// false. Because the assignment never happens on failure, data keeps the object it held
        /// before.
        /// </summary>
        public static bool Read(String szFile, ref CALVERENConfigData data) {
            try {
                // FileShare.ReadWrite lets the file open even while another handle is reading or
                // writing it.
                FileStream fsIn = new System.IO.FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bfIn = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The formatter consults this binder to resolve the type names stored in the
                // stream before it creates the objects.
                bfIn.Binder = new GartaLor.Utilities.StoreSerializationBinder();
                // A zero-length file is not an error: data is left as passed in and the method
                // still returns true. Callers should therefore pass in an initialised object.
                if (fsIn.Length > 0) {
                    // Deserialize creates the object through the serialization constructor. If the
                    // stream's root object is another type, the cast throws InvalidCastException,
                    // which lands in the catch and makes the method return false.
                    data = (CALVERENConfigData)bfIn.Deserialize(fsIn);
                }
                fsIn.Close();
                fsIn.Dispose();
                return (true);
            }catch(Exception e) {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Read Failed", e);
                return (false);
            }
        }

        /// <summary>
        /// Saves this configuration to a path derived from the registry entry, then creates a
        /// backup of that file when the save succeeded. Failures are logged, not thrown, and the
        /// method returns nothing, so the caller cannot tell whether the file was written.
        /// </summary>
        public void Write() {
            bool bIsSuccess = true;
            String szFile = "";
            try {
                GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetConfigFile(ref szFile);
                // Any occurrence of the Utilities.cnBackup constant in the registry path is
                // replaced by a different constant depending on whether the web service is
                // connected. If the path does not contain it, Replace returns the path unchanged
                // and the file is written to the registry path itself.
                if (GartaLor.WebServiceInterface.WebServiceInterface.WebServiceConnected == false) {
                    szFile = szFile.Replace(GartaLor.Utilities.Utilities.cnBackup, GartaLor.Utilities.Utilities.cnPrinaryFile);
                }else {
                    szFile = szFile.Replace(GartaLor.Utilities.Utilities.cnBackup, GartaLor.Utilities.Utilities.cnBackupFileExtension);
                }
                // Any existing file at the chosen path is removed first. A save that then fails
                // does not leave the previous contents at that path.
                if (System.IO.File.Exists(szFile) == true) {
                    System.IO.File.Delete(szFile);
                }
                InternalWrite(szFile);
            }catch(Exception e) {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Write Failed", e);
                bIsSuccess = false;
            }finally {
                // The finally block runs after the catch has cleared bIsSuccess, so the backup is
                // made only when both the delete and the write completed. The result of
                // BackupCreate is not checked.
                if (bIsSuccess == true) {
                    bool brc = GartaLor.Utilities.Utilities.BackupCreate(szFile);
                }
            }
        }

        /// <summary>
        /// Serializes this object into szFile with BinaryFormatter, which calls GetObjectData to
        /// collect the values. FileMode.Create makes a new empty file, or truncates an existing
        /// one, before writing.
        /// </summary>
        private void InternalWrite(String szFile) {
            try {
                FileStream fsOut = new System.IO.FileStream(szFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bfOut = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // Serialize walks the whole object graph. Every row type held in the lists must
                // itself be serializable, or this call throws.
                bfOut.Serialize(fsOut, this);
                fsOut.Close();
                fsOut.Dispose();
            }catch(Exception e) {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Write Failed", e);
                // Rethrowing lets the catch in Write mark the save as failed and skip the backup;
                // the error is therefore logged once here and once there.
                throw;
            }
        }

        /// <summary>
        /// BinaryFormatter calls this during InternalWrite. Each key written here is read back by
        /// the serialization constructor, so renaming or removing a key on one side only makes
        /// files unreadable by that constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
            try {
                info.AddValue("Header", mHeader);
                // The version is split into seven separate keys here. The serialization
                // constructor must read back the same seven keys to rebuild it.
                info.AddValue("Date", mVersion.Date);
                info.AddValue("Major", mVersion.Major);
                info.AddValue("Minor", mVersion.Minor);
                info.AddValue("Description", mVersion.Description);
                info.AddValue("Installer", mVersion.Installer);
                info.AddValue("Product", mVersion.Product);
                info.AddValue("ReleaseNotes", mVersion.ReleaseNotes);
                info.AddValue("MenuData", mMenuData);
                info.AddValue("MenuOptionData", mMenuOptionData);
                info.AddValue("MenuPageData", mMenuPageData);
                info.AddValue("MenuWidgetData", mMenuWidgetData);
                info.AddValue("ConfigData", mConfigData);
                info.AddValue("ConfigModeData", mConfigModeData);
                info.AddValue("ConfigModeLinkData", mConfigModeLinkData);
                info.AddValue("ConfigFeatureLinkData", mConfigFeatureLinkData);
                info.AddValue("ConfigMarkerLinkData", mConfigMarkerLinkData);
                info.AddValue("ConfigAlphanumericData", mConfigAlphanumericData);
                info.AddValue("ConfigAntennaModeData", mConfigAntennaModeData);
                info.AddValue("ConfigCalibrationFrequencyIndexData", mConfigCalibrationFrequencyIndexData);
                info.AddValue("ConfigDepthSwitchData", mConfigDepthSwitchData);
                info.AddValue("ConfigDspFunctionData", mConfigDspFunctionData);
                info.AddValue("ConfigFirBandwidthData", mConfigFirBandwidthData);
                info.AddValue("ConfigGradientMethodData", mConfigGradientMethodData);
                info.AddValue("ConfigPassiveFunctionData", mConfigPassiveFunctionData);
                info.AddValue("ConfigPowerSwitchData", mConfigPowerSwitchData);
                info.AddValue("ConfigSignalPathData", mConfigSignalPathData);
                info.AddValue("ConfigSignalUnitsData", mConfigSignalUnitsData);
                info.AddValue("ConfigSoundData", mConfigSoundData);
                info.AddValue("ConfigTransformData", mConfigTransformData);
                info.AddValue("ConfigWaveformData", mConfigWaveformData);
                info.AddValue("MarkerData", mMarkerData);
                info.AddValue("MarkerModeData", mMarkerModeData);
            }catch(Exception e) {
                // Errors are logged and swallowed, so the formatter goes on with whichever keys
                // were added before the failure. A file written that way later fails to load,
                // because the constructor's GetValue throws on the first missing key.
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Class ConfigCALVERENConfigData, Function GetObjectData.", e);
            }
        }

        /// <summary>
        /// Each Add method appends one row to its list with no null or duplicate check. The saved
        /// order is the order of the calls, and a repeated ID stays in the list, where
        /// FindMenuDetails only ever sees its first match.
        /// </summary>
        public void AddMenuData(MenuData data) {
            mMenuData.Add(data);
        }

        public void AddMenuOptionData(MenuOptionData data) {
            mMenuOptionData.Add(data);
        }

        public void AddMenuPageData(MenuPageData data) {
            mMenuPageData.Add(data);
        }

        public void AddMenuWidgetData(MenuWidgetData data) {
            mMenuWidgetData.Add(data);
        }

        public void AddConfigData(ConfigData data) {
            mConfigData.Add(data);
        }

        public void AddConfigModeData(ConfigModeData data) {
            mConfigModeData.Add(data);
        }
        // ConfigModeLinkData
        public void AddConfigModeLinkData(ConfigModeLinkData data) {
            mConfigModeLinkData.Add(data);
        }
        // ConfigFeatureLinkData
        public void AddConfigFeatureLinkData(ConfigFeatureLinkData data) {
            mConfigFeatureLinkData.Add(data);
        }
        // ConfigMarkerLinkData
        public void AddConfigMarkerLinkData(ConfigMarkerLinkData data) {
            mConfigMarkerLinkData.Add(data);
        }
        // ConfigAlphanumericData
        public void AddConfigAlphanumericData(ConfigAlphanumericData data) {
            mConfigAlphanumericData.Add(data);
        }
        // ConfigAntennaModeData
        public void AddConfigAntennaModeData(ConfigAntennaModeData data) {
            mConfigAntennaModeData.Add(data);
        }
        // ConfigCalibrationFrequencyIndexData
        public void AddConfigCalibrationFrequencyIndexData(ConfigCalibrationFrequencyIndexData data) {
            mConfigCalibrationFrequencyIndexData.Add(data);
        }
        // ConfigDepthSwitchData
        public void AddConfigDepthSwitchData(ConfigDepthSwitchData data) {
            mConfigDepthSwitchData.Add(data);
        }
        // ConfigDspFunctionData
        public void AddConfigDspFunctionData(ConfigDspFunctionData data) {
            mConfigDspFunctionData.Add(data);
        }
        // ConfigFirBandwidthData
        public void AddConfigFirBandwidthData(ConfigFirBandwidthData data) {
            mConfigFirBandwidthData.Add(data);
        }
        // ConfigGradientMethodData
        public void AddConfigGradientMethodData(ConfigGradientMethodData data) {
            mConfigGradientMethodData.Add(data);
        }
        // ConfigPassiveFunctionData
        public void AddConfigPassiveFunctionData(ConfigPassiveFunctionData data) {
            mConfigPassiveFunctionData.Add(data);
        }
        // ConfigPowerSwitchData
        public void AddConfigPowerSwitchData(ConfigPowerSwitchData data) {
            mConfigPowerSwitchData.Add(data);
        }
        // ConfigSignalPathData
        public void AddConfigSignalPathData(ConfigSignalPathData data) {
            mConfigSignalPathData.Add(data);
        }
        // ConfigSignalUnitsData
        public void AddConfigSignalUnitsData(ConfigSignalUnitsData data) {
            mConfigSignalUnitsData.Add(data);
        }
        // ConfigSoundData
        public void AddConfigSoundData(ConfigSoundData data) {
            mConfigSoundData.Add(data);
        }
        // ConfigTransformData
        public void AddConfigTransformData(ConfigTransformData data) {
            mConfigTransformData.Add(data);
        }
        // ConfigWaveformData
        public void AddConfigWaveformData(ConfigWaveformData data) {
            mConfigWaveformData.Add(data);
        }
        // MarkerData
        public void AddMarkerData(MarkerData data) {
            mMarkerData.Add(data);
        }
        // MarkerModeData
        public void AddMarkerModeData(MarkerModeData data) {
            mMarkerModeData.Add(data);
        }

        /// <summary>
        /// Each property below returns or replaces the stored object itself. Changes made through a
        /// getter are saved by the next Write, and a setter makes this instance share the caller's
        /// list.
        /// </summary>
        public GartaLor.CommonData.HeaderData Header {
            get {
                return (mHeader);
            }
            set {
                mHeader = value;
            }
        }
        public GartaLor.CommonData.Version Version {
            get {
                return (mVersion);
            }
            set {
                mVersion = value;
            }
        }
        /// <summary>
        /// Any list setter accepts null, and that null is then saved as such. After that, Add,
        /// Clear and Debug on that list throw.
        /// </summary>
        public List<MenuData> MenuData {
            get {
                return (mMenuData);
            }
            set {
                mMenuData = value;
            }
        }
        public List<MenuOptionData> MenuOptionData {
            get {
                return (mMenuOptionData);
            }
            set {
                mMenuOptionData = value;
            }
        }
        public List<MenuPageData> MenuPageData {
            get {
                return (mMenuPageData);
            }
            set {
                mMenuPageData = value;
            }
        }
        public List<MenuWidgetData> MenuWidgetData {
            get {
                return (mMenuWidgetData);
            }
            set {
                mMenuWidgetData = value;
            }
        }
        public List<ConfigData> ConfigData {
            get {
                return (mConfigData);
            }
            set {
                mConfigData = value;
            }
        }
        public List<ConfigModeData> ConfigModeData {
            get {
                return (mConfigModeData);
            }
            set {
                mConfigModeData = value;
            }
        }
        public List<ConfigModeLinkData> ConfigModeLinkData {
            get {
                return (mConfigModeLinkData);
            }
            set {
                mConfigModeLinkData = value;
            }
        }
        public List<ConfigFeatureLinkData> ConfigFeatureLinkData {
            get {
                return (mConfigFeatureLinkData);
            }
            set {
                mConfigFeatureLinkData = value;
            }
        }
        public List<ConfigMarkerLinkData> ConfigMarkerLinkData {
            get {
                return (mConfigMarkerLinkData);
            }
            set {
                mConfigMarkerLinkData = value;
            }
        }
        public List<ConfigAlphanumericData> ConfigAlphanumericData {
            get {
                return (mConfigAlphanumericData);
            }
            set {
                mConfigAlphanumericData = value;
            }
        }
        public List<ConfigAntennaModeData> ConfigAntennaModeData {
            get {
                return (mConfigAntennaModeData);
            }
            set {
                mConfigAntennaModeData = value;
            }
        }
        public List<ConfigCalibrationFrequencyIndexData> ConfigCalibrationFrequencyIndexData {
            get {
                return (mConfigCalibrationFrequencyIndexData);
            }
            set {
                mConfigCalibrationFrequencyIndexData = value;
            }
        }
        public List<ConfigDepthSwitchData> ConfigDepthSwitchData {
            get {
                return (mConfigDepthSwitchData);
            }
            set {
                mConfigDepthSwitchData = value;
            }
        }
        public List<ConfigDspFunctionData> ConfigDspFunctionData {
            get {
                return (mConfigDspFunctionData);
            }
            set {
                mConfigDspFunctionData = value;
            }
        }
        public List<ConfigFirBandwidthData> ConfigFirBandwidthData {
            get {
                return (mConfigFirBandwidthData);
            }
            set {
                mConfigFirBandwidthData = value;
            }
        }
        public List<ConfigGradientMethodData> ConfigGradientMethodData {
            get {
                return (mConfigGradientMethodData);
            }
            set {
                mConfigGradientMethodData = value;
            }
        }
        public List<ConfigPassiveFunctionData> ConfigPassiveFunctionData {
            get {
                return (mConfigPassiveFunctionData);
            }
            set {
                mConfigPassiveFunctionData = value;
            }
        }
        public List<ConfigPowerSwitchData> ConfigPowerSwitchData {
            get {
                return (mConfigPowerSwitchData);
            }
            set {
                mConfigPowerSwitchData = value;
            }
        }
        public List<ConfigSignalPathData> ConfigSignalPathData {
            get {
                return (mConfigSignalPathData);
            }
            set {
                mConfigSignalPathData = value;
            }
        }
        public List<ConfigSignalUnitsData> ConfigSignalUnitsData {
            get {
                return (mConfigSignalUnitsData);
            }
            set {
                mConfigSignalUnitsData = value;
            }
        }
        public List<ConfigSoundData> ConfigSoundData {
            get {
                return (mConfigSoundData);
            }
            set {
                mConfigSoundData = value;
            }
        }
        public List<ConfigTransformData> ConfigTransformData {
            get {
                return (mConfigTransformData);
            }
            set {
                mConfigTransformData = value;
            }
        }
        public List<ConfigWaveformData> ConfigWaveformData {
            get {
                return (mConfigWaveformData);
            }
            set {
                mConfigWaveformData = value;
            }
        }
        public List<MarkerData> MarkerData {
            get {
                return (mMarkerData);
            }
            set {
                mMarkerData = value;
            }
        }
        public List<MarkerModeData> MarkerModeData  {
            get {
                return (mMarkerModeData);
            }
            set {
                mMarkerModeData = value;
            }
        }  
        /// <summary>
        /// Resolves one menu option ID into the texts and tags of its page, option and widget,
        /// returning them through the ref strings. It does this by joining the menu lists on their
        /// IDs. For example, nMenuOptionID 12 finds the menu row whose OptionID is 12. If that row
        /// has PageID 3 and WidgetID 5, the page row with ID 3 supplies Page, DefaultText and
        /// LanguageTag. The option row with ID 12 supplies the seven option strings, and the widget
        /// row with ID 5 supplies Widget.
        /// </summary>
        public void FindMenuDetails(int nMenuOptionID, ref String szPage, ref String szPageText, ref String szPageTag, ref String szOption, ref String szWidget, ref String szDefaultText, ref String szLanguageTag, ref String szDefaultOptionsText, 
            ref String szOptionsLanguageTag, ref String szDefaultDisclaimerText, ref String szDisclaimerLanguageTag) {
            try {
                // The menu row is matched on its OptionID, not on its own ID. List.Find returns
                // the first match, so when option IDs are repeated only the earliest added row is
                // used.
                GartaLor.CALVERENConfigData.MenuData data = mMenuData.Find(delegate(GartaLor.CALVERENConfigData.MenuData row) { return row.OptionID == nMenuOptionID; });
                // The same predicate searches the page list three times and the option list seven
                // times, and each Find is a linear scan of its list.
                szPage = this.MenuPageData.Find(delegate(GartaLor.CALVERENConfigData.MenuPageData row) { return row.ID == data.PageID; }).Page;
                szPageText = this.MenuPageData.Find(delegate(GartaLor.CALVERENConfigData.MenuPageData row) { return row.ID == data.PageID; }).DefaultText;
                szPageTag = this.MenuPageData.Find(delegate(GartaLor.CALVERENConfigData.MenuPageData row) { return row.ID == data.PageID; }).LanguageTag;
                szOption = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).Option;
                // The widget is chosen through the menu row's WidgetID, not through the option
                // row.
                szWidget = this.MenuWidgetData.Find(delegate(GartaLor.CALVERENConfigData.MenuWidgetData row) { return row.ID == data.WidgetID; }).Widget;
                szDefaultText = this.MenuOptionData.Find(delegate (GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).Text;
                szLanguageTag = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).Tag;
                szDefaultOptionsText = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).OptionsText;
                szOptionsLanguageTag = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).OptionsTag;
                szDefaultDisclaimerText = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).DisclaimerText;
                szDisclaimerLanguageTag = this.MenuOptionData.Find(delegate(GartaLor.CALVERENConfigData.MenuOptionData row) { return row.ID == data.OptionID; }).DisclaimerTag;
            }catch(Exception e) {
                // Any exception in the lookups is logged and swallowed. Outputs assigned before it
                // hold their new values and the rest keep what the caller passed in, and nothing
                // tells the caller which.
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Class ConfigConfigData, Function FindMenuDetails.", e);
            }

        }
    }
}
