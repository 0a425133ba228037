using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;
using GartaLor.Utilities;

namespace GartaLor.MRXLoggingData
{
    /// <summary>
    /// Field order, types and Pack = 1 must match the device's raw record byte for byte, because
    /// ConvertToRecord maps the bytes straight onto these fields. Reordering, adding or widening a
    /// field changes every later offset, and Length must change with it.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingLocatorData : ISerializable
    {
        #region Private Data members

        private byte mMrxMode;
        private byte mAccessoryEnabled;
        private byte mOperatingMode;
        private uint mAdditionalData;
        private float mLocateFrequency;
        /// <summary>
        /// The marshaller reads exactly four bytes here, so LogID must hold four bytes whenever
        /// this object is marshalled.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        private byte[] mLogID;
        private float mSignalStrength;
        private float mDepth;
        private float mCurrent;
        private float mCdPhase;
        private byte mFaultFindArrow;
        private byte mUserWarnings;
        private byte mStrikeAlertSounding;
        private byte mGain;
        private ushort mTemperature;
        private byte mDopStatus;
        private byte mOverloadWarning;
        private byte mAudioIndication;
        private byte mGpsMode;
        private byte mCdReset;
        private byte mKeyStroke;
        private byte mMenuActive;
        private byte mBluetoothEnanbled;
        private byte mSideStepActive;
        private byte mLanguage;
        private byte mDepthUnits;
        private byte mPowerSetting;
        private byte mCompassEnabled;
        #endregion

        public UnitLoggingLocatorData()
        {
            try
            {
                mMrxMode = 0;
                mAccessoryEnabled = 0;
                mOperatingMode = 0;
                mAdditionalData = 0;
                mLocateFrequency = 0;
                // LogID is allocated at the four-byte size the raw layout expects, so Clear and
                // marshalling work on a default-constructed record.
                mLogID = new byte[4];
                mLogID.Initialize();
                mSignalStrength = 0;
                mDepth = 0;
                mCurrent = 0;
                mCdPhase = 0;
                mFaultFindArrow = 0;
                mUserWarnings = 0;
                mStrikeAlertSounding = 0;
                mGain = 0;
                mTemperature = 0;
                mDopStatus = 0;
                mOverloadWarning = 0;
                mAudioIndication = 0;
                mGpsMode = 0;
                mCdReset = 0;
                mKeyStroke = 0;
                mMenuActive = 0;
                mBluetoothEnanbled = 0;
                mSideStepActive = 0;
                mLanguage = 0;
                mDepthUnits = 0;
                mPowerSetting = 0;
                mCompassEnabled = 0;
            }
            catch (Exception Ex)
            {
                // The failure is logged and not rethrown, so construction always completes, and
                // any field not yet assigned keeps its default of 0 or null.
                ExceptionLog.ExceptionLog.Instance.Write("Unit Logging Locator Data: Parameterless constructor", Ex);
            }
        }//end constructor

        // Constructor that has parameters
        public UnitLoggingLocatorData(byte mrxMode, byte accessoryEnabled, byte operatingMode, uint additionalData,
                                        float locateFrequency, byte[] logID, float signalStrength, float depth,
                                        float current, float cdPhase, byte faultFindArrow, byte userWarnings,
                                        byte strikeAlertSounding, byte gain, ushort temperature, byte dopStatus,
                                        byte overloadWarning, byte audioIndication, byte gpsMode, byte cdReset,
                                        byte keyStroke, byte menuActive, byte bluetoothEnanbled, byte sideStepActive,
                                        byte language, byte depthUnits, byte powerSetting, byte compassEnabled)
        {
            try
            {
                mMrxMode = mrxMode;
                mAccessoryEnabled = accessoryEnabled;
                mOperatingMode = operatingMode;
                mAdditionalData = additionalData;
                mLocateFrequency = locateFrequency;
                // The caller's array is stored by reference, so later changes to it show up in
                // this record. A null or non-four-byte array makes Clear and marshalling of this
                // object fail.
                mLogID = logID;
                mSignalStrength = signalStrength;
                mDepth = depth;
                mCurrent = current;
                mCdPhase = cdPhase;
                mFaultFindArrow = faultFindArrow;
                mUserWarnings = userWarnings;
                mStrikeAlertSounding = strikeAlertSounding;
                mGain = gain;
                mTemperature = temperature;
                mDopStatus = dopStatus;
                mOverloadWarning = overloadWarning;
                mAudioIndication = audioIndication;
                mGpsMode = gpsMode;
                mCdReset = cdReset;
                mKeyStroke = keyStroke;
                mMenuActive = menuActive;
                mBluetoothEnanbled = bluetoothEnanbled;
                mSideStepActive = sideStepActive;
                mLanguage = language;
                mDepthUnits = depthUnits;
                mPowerSetting = powerSetting;
                mCompassEnabled = compassEnabled;

            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Unit Logging Locator Data: Parameterless constructor", Ex);
            }
        }//end constructor

        #region De-Serialization
        /// <summary>
        /// This method is used to specify the constructor to be called when deserializing the data members of this
        /// class
        /// </summary>
        /// <param name="info">Info object used for de-serialization</param>
        /// <param name="ctxt">default prority</param>
        public UnitLoggingLocatorData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Each key must match the name written in GetObjectData, not the field name. For
                // example, OperatingMode is stored as "OperationMode" and the Bluetooth flag as
                // "BluetoothEnabled". If a key is missing, the getter throws, and every field from
                // that point on keeps its default of 0, with LogID left null.
                mMrxMode = (byte)info.GetByte("MrxMode");
                mAccessoryEnabled = (byte)info.GetByte("AccessoryEnabled");
                mOperatingMode = (byte)info.GetByte("OperationMode");
                mAdditionalData = (uint)info.GetUInt32("AdditionalData");
                mLocateFrequency = (float)info.GetSingle("LocateFrequency");
                // LogID is stored as a whole array, so its length comes from the stream and is not
                // checked against the four bytes the raw layout expects.
                mLogID = (byte[])info.GetValue("LogID", typeof(byte[]));
                mSignalStrength = (float)info.GetSingle("SignalStrength");
                mDepth = (float)info.GetSingle("Depth");
                mCurrent = (float)info.GetSingle("Current");
                mCdPhase = (float)info.GetSingle("CDPhase");
                mFaultFindArrow = (byte)info.GetByte("FaultFindArrow");
                mUserWarnings = (byte)info.GetByte("UserWarnings");
                mStrikeAlertSounding = (byte)info.GetByte("StrikeAlertSounding");
                mGain = (byte)info.GetByte("Gain");
                mTemperature = (ushort)info.GetUInt16("Temperature");
                mDopStatus = (byte)info.GetByte("DopStatus");
                mOverloadWarning = (byte)info.GetByte("OverloadWarning");
                mAudioIndication = (byte)info.GetByte("AudioIndication");
                mGpsMode = (byte)info.GetByte("GpsMode");
                mCdReset = (byte)info.GetByte("CdReset");
                mKeyStroke = (byte)info.GetByte("KeyStroke");
                mMenuActive = (byte)info.GetByte("MenuActive");
                mBluetoothEnanbled = (byte)info.GetByte("BluetoothEnabled");
                mSideStepActive = (byte)info.GetByte("SideStepActive");
                mLanguage = (byte)info.GetByte("Language");
                mDepthUnits = (byte)info.GetByte("DepthUnits");
                mPowerSetting = (byte)info.GetByte("PowerSetting");
                mCompassEnabled = (byte)info.GetByte("CompassEnabled");
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Unit Logging Locator Data: Parameterless constructor", Ex);
            }
        }//end deserialization constructor
        #endregion

        /// <summary>
        /// To clear the private members
        /// </summary>
        public void Clear()
        {
            // Resets every field to 0 and zeroes LogID in place, keeping the same array instance
            // and its length.
            try
            {
                mMrxMode = 0;
                mAccessoryEnabled = 0;
                mOperatingMode = 0;
                mAdditionalData = 0;
                mLocateFrequency = 0;
                // If mLogID is null, this throws. The fields above are then already zeroed, but
                // the ones below keep their old values, and the failure is only logged.
                Array.Clear(mLogID, 0, mLogID.Length);
                mSignalStrength = 0;
                mDepth = 0;
                mCurrent = 0;
                mCdPhase = 0;
                mFaultFindArrow = 0;
                mUserWarnings = 0;
                mStrikeAlertSounding = 0;
                mGain = 0;
                mTemperature = 0;
                mDopStatus = 0;
                mOverloadWarning = 0;
                mAudioIndication = 0;
                mGpsMode = 0;
                mCdReset = 0;
                mKeyStroke = 0;
                mMenuActive = 0;
                mBluetoothEnanbled = 0;
                mSideStepActive = 0;
                mLanguage = 0;
                mDepthUnits = 0;
                mPowerSetting = 0;
                mCompassEnabled = 0;

            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Unit Logging Locator Data - Clear: Clear Private Members ", Ex);
            }
        }
        /// <summary>
        /// This method is used to specify which data members are to be serialized/de-serialized. This custom method is called
        /// automatically when the object of this class is serialized.
        /// </summary>
        /// <param name="info">Info object used for de-serialization</param>
        /// <param name="ctxt">default prority</param>
        /// <returns>void</returns>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Exceptions are logged and swallowed, so a failed serialization can leave a partial
            // set of values in info without the caller knowing.
            try
            {
                // Renaming any key here breaks reading of previously serialized data unless the
                // deserialization constructor changes with it.
                info.AddValue("MrxMode", mMrxMode);
                info.AddValue("AccessoryEnabled", mAccessoryEnabled);
                info.AddValue("OperationMode", mOperatingMode);
                info.AddValue("AdditionalData", mAdditionalData);
                info.AddValue("LocateFrequency", mLocateFrequency);
                info.AddValue("LogID", mLogID);
                info.AddValue("SignalStrength", mSignalStrength);
                info.AddValue("Depth", mDepth);
                info.AddValue("Current", mCurrent);
                info.AddValue("CDPhase", mCdPhase);
                info.AddValue("FaultFindArrow", mFaultFindArrow);
                info.AddValue("UserWarnings", mUserWarnings);
                info.AddValue("StrikeAlertSounding", mStrikeAlertSounding);
                info.AddValue("Gain", mGain);
                info.AddValue("Temperature", mTemperature);
                info.AddValue("DopStatus", mDopStatus);
                info.AddValue("OverloadWarning", mOverloadWarning);
                info.AddValue("AudioIndication", mAudioIndication);
                info.AddValue("GpsMode", mGpsMode);
                info.AddValue("CdReset", mCdReset);
                info.AddValue("KeyStroke", mKeyStroke);
                info.AddValue("MenuActive", mMenuActive);
                info.AddValue("BluetoothEnabled", mBluetoothEnanbled);
                info.AddValue("SideStepActive", mSideStepActive);
                info.AddValue("Language", mLanguage);
                info.AddValue("DepthUnits", mDepthUnits);
                info.AddValue("PowerSetting", mPowerSetting);
                info.AddValue("CompassEnabled", mCompassEnabled);

            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Unit Logging Locator Data: GetObjectData serialization ", Ex);
            }
        }

        /// <summary>
        /// Size of Unit Logging Locator Data - 50 Bytes
        /// </summary>
        public static int Length
        {
            get
            {
                // This sum must equal the packed size of the fields above: 3 bytes + uint 4 +
                // float 4 + LogID 4 + four floats 16 + 4 bytes + ushort 2 + 13 bytes = 50. It is
                // recomputed on every call and is used as the copy size when reading the raw
                // record.
                int nLength =
                    Marshal.SizeOf(typeof(System.Byte)) +//mMrxMode
                    Marshal.SizeOf(typeof(System.Byte)) +//mAccessoryEnabled
                    Marshal.SizeOf(typeof(System.Byte)) +//mOperatingMode 
                    Marshal.SizeOf(typeof(System.UInt32)) +//mAdditionalData
                    Marshal.SizeOf(typeof(System.Single)) +//mLocateFrequency
                    Marshal.SizeOf(typeof(System.Byte)) +//mLogID
                    Marshal.SizeOf(typeof(System.Byte)) +//mLogID
                    Marshal.SizeOf(typeof(System.Byte)) +//mLogID
                    Marshal.SizeOf(typeof(System.Byte)) +//mLogID
                    Marshal.SizeOf(typeof(System.Single)) +//mSignalStrength
                    Marshal.SizeOf(typeof(System.Single)) +//mDepth
                    Marshal.SizeOf(typeof(System.Single)) +//mCurrent
                    Marshal.SizeOf(typeof(System.Single)) +//mCdPhase
                    Marshal.SizeOf(typeof(System.Byte)) +//mFaultFindArrow
                    Marshal.SizeOf(typeof(System.Byte)) +//mUserWarnings 
                    Marshal.SizeOf(typeof(System.Byte)) +//mStrikeAlertSounding 
                    Marshal.SizeOf(typeof(System.Byte)) +//mGain
                    Marshal.SizeOf(typeof(System.UInt16)) +//mTemperature 
                    Marshal.SizeOf(typeof(System.Byte)) +//mDopStatus  
                    Marshal.SizeOf(typeof(System.Byte)) +//mOverloadWarning
                    Marshal.SizeOf(typeof(System.Byte)) +//mAudioIndication
                    Marshal.SizeOf(typeof(System.Byte)) +//mGpsMode
                    Marshal.SizeOf(typeof(System.Byte)) +//mCdReset
                    Marshal.SizeOf(typeof(System.Byte)) +//mKeyStroke
                    Marshal.SizeOf(typeof(System.Byte)) +//mMenuActive
                    Marshal.SizeOf(typeof(System.Byte)) +//mBluetoothEnanbled
                    Marshal.SizeOf(typeof(System.Byte)) +//mSideStepActive
                    Marshal.SizeOf(typeof(System.Byte)) +//mLanguage 
                    Marshal.SizeOf(typeof(System.Byte)) +//mDepthUnits 
                    Marshal.SizeOf(typeof(System.Byte)) +//mPowerSetting
                    Marshal.SizeOf(typeof(System.Byte));//mCompassEnabled 

                return nLength;
            }
        }


        /// <summary>
        /// Method used to capture the key press at
        /// the MRX unit and respond with a corresponding message.
        /// </summary>
        /// <returns></returns>
        public string KeyStrokeString()
        {
            try
            {
                string szKeyString = string.Empty;

                // Each call extracts one bit, from position n up to n, so each of these values is
                // 0 or 1. Bit 7 is never read.
                uint menu = Utilities.Utilities.GetBits(KeyStroke, 0, 0);
                uint enter = Utilities.Utilities.GetBits(KeyStroke, 1, 1);
                uint right = Utilities.Utilities.GetBits(KeyStroke, 2, 2);
                uint left = Utilities.Utilities.GetBits(KeyStroke, 3, 3);
                uint down = Utilities.Utilities.GetBits(KeyStroke, 4, 4);
                uint up = Utilities.Utilities.GetBits(KeyStroke, 5, 5);
                uint power = Utilities.Utilities.GetBits(KeyStroke, 6, 6);

                // Only a value of exactly 0 yields "No key press". A value with only bit 7 set,
                // 0x80, is non-zero but matches no key, so it returns an empty string.
                if (KeyStroke == 0)
                {
                    szKeyString = "No key press";
                }
                else
                {
                    if (power == 1)
                    {
                        szKeyString = "Power";
                    }

                    if (up == 1)
                    {
                        // The first key found starts the string and each later one is appended
                        // after " + ", so the order of these blocks sets the order of the output.
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Up";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Up";
                        }
                    }

                    if (down == 1)
                    {
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Down";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Down";
                        }
                    }

                    if (left == 1)
                    {
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Left";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Left";
                        }
                    }

                    if (right == 1)
                    {
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Right";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Right";
                        }
                    }

                    if (enter == 1)
                    {
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Enter";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Enter";
                        }
                    }

                    if (menu == 1)
                    {
                        if (string.IsNullOrEmpty(szKeyString))
                        {
                            szKeyString = "Menu";
                        }
                        else
                        {
                            szKeyString = szKeyString + " + " + "Menu";
                        }
                    }
                }

                return szKeyString;

            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLogging - Locator Data KeyStrokeString ", Ex);
                // An empty string here means the decode failed and was logged, which is the same
                // result as a stray bit 7 with no other keys.
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads one record of Length bytes starting at nIndex and replaces the referenced object
        /// with a newly marshalled instance. Returns 0 on success and 55 on any failure, such as
        /// fewer than Length bytes remaining after nIndex. On failure the ref argument keeps its
        /// old value.
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingLocatorData UnitLoggingLocatorData)
        {
            try
            {
                int nLength = Length;

                // The bytes are staged in unmanaged memory because PtrToStructure reads from a
                // pointer, not from a managed array.
                IntPtr ptr = Marshal.AllocHGlobal(nLength);
                // This throws if nIndex plus Length runs past the end of byteArray, so callers
                // walking a buffer of records should advance nIndex by Length each time.
                Marshal.Copy(byteArray, nIndex, ptr, nLength);
                UnitLoggingLocatorData = (UnitLoggingLocatorData)Marshal.PtrToStructure(ptr, typeof(UnitLoggingLocatorData));
                Marshal.FreeHGlobal(ptr);

                return 0;
            }
            catch (Exception Ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Logging Data: ConvertToRecord FAILED due to Conditions", Ex);
                return 55;
            }
        }


        /// <summary>
        /// MRX Mode used to identify MRX Generation, Pro or Classic
        /// </summary>
        public byte MrxMode
        {
            get { return mMrxMode; }
            set { mMrxMode = value; }
        }

        /// <summary>
        /// Accessory Enabled used to determine Signal strength for Pro 
        /// and enhance Depth and Precise Depth for classhic
        /// </summary>
        public byte AccessoryEnabled
        {
            get { return mAccessoryEnabled; }
            set { mAccessoryEnabled = value; }
        }

        /// <summary>
        /// Operating Mode - for Freeform Mode, Sweep Mode, or Video CM Mode.  Classic will always be in Freeform Mode.
        /// </summary>
        public byte OperatingMode
        {
            get { return mOperatingMode; }
            set { mOperatingMode = value; }
        }

        /// <summary>
        /// For use in conjunction with OperationMode
        /// For Freeform Mode:  value of 1 is Python, value of 0 is Pipe
        /// For Sweep Mode: 0 = Frequency tone burst (standard locating),
        /// 1 = Visual Sweep Mode (89Hz-273Hz), 2 = Fixed Frequency Locate
        /// </summary>
        public uint AdditionalData
        {
            // The meaning of this value depends on OperatingMode, so read the two together.
            get { return mAdditionalData; }
            set { mAdditionalData = value; }
        }

        /// <summary>
        /// Used to determine the Hz value.
        /// </summary>
        public float LocateFrequency
        {
            get { return mLocateFrequency; }
            set { mLocateFrequency = value; }
        }

        /// <summary>
        ///Used to transmit/display the four digit Log Unit ID
        ///  Bit Index 3 : 19-16
        ///  Bit Index 2 : 15-12
        ///  Bit Index 1 : 11-8
        ///  Bit Index 0 : 7-0 8-bit character
        /// </summary>
        public byte[] LogID//[4]
        {
            // The live array is returned, so a caller that writes into it changes this record.
            get { return mLogID; }
            set { mLogID = value; }
        }

        /// <summary>
        /// Reading of Python Antenna Signal Strength (bar graph)
        /// only for Pro units.
        /// </summary>
        public float SignalStrength
        {
            get { return mSignalStrength; }
            set { mSignalStrength = value; }
        }

        /// <summary>
        ///Depth used to calculate Depth Point and Depth Distance in feet. 
        /// </summary>
        public float Depth
        {
            get { return mDepth; }
            set { mDepth = value; }
        }

        /// <summary>
        ///Current used to calculate Amperage locator measurement. 
        /// </summary>
        public float Current
        {
            get { return mCurrent; }
            set { mCurrent = value; }
        }

        /// <summary>
        /// Used to transmit the CD Phase measurement.
        /// </summary>
        public float CDPhase
        {
            get { return mCdPhase; }
            set { mCdPhase = value; }
        }

        /// <summary>
        ///  This is used to transmit the state of the Fault Find Arrow.
        ///  Pro Only.
        /// </summary>
        public byte FaultFindArrow
        {
            get { return mFaultFindArrow; }
            set { mFaultFindArrow = value; }
        }

        /// <summary>
        /// This data type is used to transmit User warnings, as 
        /// displayed per svec module 
        /// </summary>
        public byte UserWarnings
        {
            get { return mUserWarnings; }
            set { mUserWarnings = value; }
        }

        /// <summary>
        /// This data is used for  Python/Utility Transmitter Sounding Unit.
        /// Pro Only. 
        /// </summary>
        public byte StrikeAlertSounding
        {
            get { return mStrikeAlertSounding; }
            set { mStrikeAlertSounding = value; }
        }

        /// <summary>
        /// Value of Gain Slider at Unit Locate screen.
        /// </summary>
        public byte Gain
        {
            get { return mGain; }
            set { mGain = value; }
        }

        /// <summary>
        /// Unit Internal Temperature in Fahreneit.
        /// </summary>
        public ushort Temperature
        {
            get { return mTemperature; }
            set { mTemperature = value; }
        }

        /// <summary>
        /// This indicates if the unit has a GPS mode Active
        /// </summary>
        public byte DopStatus
        {
            get { return mDopStatus; }
            set { mDopStatus = value; }
        }

        /// <summary>
        /// This data is used to capture the latest Log Unit Overload: 
        /// Appears when the transmitter is overloading the transmitter,
        /// the transmitter beeps and the MRX will then display the transmitter icon blinking.
        /// </summary>
        public byte OverloadWarning
        {
            get { return mOverloadWarning; }
            set { mOverloadWarning = value; }
        }

        /// <summary>
        /// This nibble is used to compute the Audio Indication.
        /// Pro Only
        /// </summary>
        public byte AudioIndication
        {
            get { return mAudioIndication; }
            set { mAudioIndication = value; }
        }

        /// <summary>
        /// This indicates if the unit has a GPS mode Active
        /// </summary>
        public byte GpsMode
        {
            get { return mGpsMode; }
            set { mGpsMode = value; }
        }

        /// <summary>
        /// The CS Reset is used to indicate when a CD Reset has been performed.
        ///  A counter is incremented each time the user performs a CD Reset via
        ///  button press or by changing the measurement unit of depth. 
        /// </summary>
        public byte CdReset
        {
            get { return mCdReset; }
            set { mCdReset = value; }
        }

        /// <summary>
        /// This data is used to logged any key stroke by the user. 
        /// Key Stroke -  KeyStroke.BIT0:  Menu Key
        /// Keystroke.BIT1: Enter Key
        /// Keystroke.BIT2: Right Key
        /// Keystroke.BIT3: Left Key
        /// Keystroke.BIT4: Down Key
        /// Keystroke.BIT5: Up Key
        /// Keystroke.BIT6: Power Key
        /// Keystroke.BIT7: N/A 
        /// </summary>
        public byte KeyStroke
        {
            // Bits 0 to 6 are the Menu, Enter, Right, Left, Down, Up and Power keys, which
            // KeyStrokeString decodes. Bit 7 is not used.
            get { return mKeyStroke; }
            set { mKeyStroke = value; }
        }

        /// <summary>
        /// This indicates a flag whether the menu is active menu.
        /// </summary>
        public byte MenuActive
        {
            get { return mMenuActive; }
            set { mMenuActive = value; }
        }

        /// <summary>
        /// This indicates a flag whether the bluetooth is enabled.
        /// </summary>
        public byte BluetoothEnanbled
        {
            get { return mBluetoothEnanbled; }
            set { mBluetoothEnanbled = value; }
        }

        /// <summary>
        /// This data is used for  Python/Utility SideStep Indication .
        /// Pro Only. 
        /// </summary>
        public byte SideStepActive
        {
            get { return mSideStepActive; }
            set { mSideStepActive = value; }
        }

        /// <summary>
        /// This data field indicates which language the unit is set up to. 
        /// </summary>
        public byte Language
        {
            get { return mLanguage; }
            set { mLanguage = value; }
        }

        /// <summary>
        /// This data field that can either indicate measurement is in inches or feet value. 
        /// </summary>
        public byte DepthUnits
        {
            get { return mDepthUnits; }
            set { mDepthUnits = value; }
        }

        /// <summary>
        /// This data field indicates the power source used by the unit at the time of poll. 
        /// </summary>
        public byte PowerSetting
        {
            get { return mPowerSetting; }
            set { mPowerSetting = value; }
        }

        /// <summary>
        /// This indicates if the LS Unit display the north-directed line picture.
        /// Classic Only
        /// </summary>
        public byte CompassEnabled
        {
            get { return mCompassEnabled; }
            set { mCompassEnabled = value; }
        }
    }
}
