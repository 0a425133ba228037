/*
 * Holds a flat record of twenty settings (an id, a code, twelve more integers, three strings and
 * three flags) and turns it into and back from a .NET SerializationInfo through ISerializable.
 * GetObjectData stores each field under a fixed uppercase key, and the constructor taking
 * SerializationInfo reads the same keys back, so these two key lists together define the stored
 * format. The parameterless constructor and Clear put every field into the same blank state. The
 * full constructor and the properties set fields directly, with no checks.
 */
using System;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENConfigData
{
    /// <summary>
    /// With ISerializable, formatters such as BinaryFormatter call GetObjectData to save the object
    /// and the (SerializationInfo, StreamingContext) constructor to rebuild it, instead of copying
    /// the fields by reflection.
    /// </summary>
    [Serializable]
    public class ConfigData : ISerializable
    {
        /// <summary>
        /// Each of these twenty fields has its own key in GetObjectData and the serialization
        /// constructor. A new field needs a line in both of them, plus lines in Clear and the other
        /// constructors, or it is silently dropped or left unset when stored data is read back.
        /// </summary>
        private int mID;
        private int mCode;				
        private string mszProduct;
        private string mszModeID;
        private string mszRDMDisplay;
        private bool   mBluetooth;
        private bool   mIloc;
        private bool   mPowerDepth;
        private int   mActivityTimeout;
        private int mMMCSDHardware;
        private int mCDStethoscope;
        private int mGuidanceMode;
        private int mCalSafe;
        private int mRedMarker;
        private int mGPS;
        private int mDisplayDepthCurrent;
        private int mAFrame;
        private int mLogMenu;
        private int mAntennaNullMenu;
        private int mAntennaSingleMenu;

        /// <summary>
        /// Blank state: numbers zero, flags false, and strings empty rather than null, so the
        /// string fields can be used without a null check until something assigns null.
        /// </summary>
        public ConfigData()
        {
            this.mID = 0;				
            this.mCode = 0;
            this.mszProduct = String.Empty; 
            this.mszModeID = String.Empty; 
            this.mszRDMDisplay = String.Empty;
            this.mBluetooth = false;
            this.mIloc = false;
            this.mPowerDepth = false;
            this.mActivityTimeout = 0;
            this.mMMCSDHardware = 0;
            this.mCDStethoscope = 0;
            this.mGuidanceMode = 0;
            this.mCalSafe = 0;
            this.mRedMarker = 0;
            this.mGPS = 0;
            this.mDisplayDepthCurrent = 0;
            this.mAFrame = 0;
            this.mLogMenu = 0;
            this.mAntennaNullMenu = 0;
            this.mAntennaSingleMenu = 0;
        }

        /// <summary>
        /// Takes every field in declaration order. Most arguments are int, so swapping two of them
        /// still compiles and goes unnoticed. Strings are stored exactly as passed, null included.
        /// </summary>
        public ConfigData(	int nID,
                                    int nCode,
                                    string szProduct, 
                                    string szModeID, 
                                    string szRDMDisplay,
                                    bool   bBluetooth,
                                    bool   bIloc,
                                    bool   bPowerDepth,
                                    int   nActivityTimeout,
                                    int nMMCSDHardware,
                                    int nCDStethoscope,
                                    int nGuidanceMode,
                                    int nCalSafe,
                                    int nRedMarker,
                                    int nGPS,
                                    int nDisplayDepthCurrent,
                                    int nAFrame,
                                    int nLogMenu,
                                    int nAntennaNullMenu,
                                    int nAntennaSingleMenu	)
        {
            this.mID = nID;			
            this.mCode = nCode;
            this.mszProduct = szProduct;
            this.mszModeID = szModeID;
            this.mszRDMDisplay = szRDMDisplay;
            this.mBluetooth = bBluetooth;
            this.mIloc = bIloc;
            this.mPowerDepth = bPowerDepth;
            this.mActivityTimeout = nActivityTimeout;
            this.mMMCSDHardware = nMMCSDHardware;
            this.mCDStethoscope = nCDStethoscope;
            this.mGuidanceMode = nGuidanceMode;
            this.mCalSafe = nCalSafe;
            this.mRedMarker = nRedMarker;
            this.mGPS = nGPS;
            this.mDisplayDepthCurrent = nDisplayDepthCurrent;
            this.mAFrame = nAFrame;
            this.mLogMenu = nLogMenu;
            this.mAntennaNullMenu = nAntennaNullMenu;
            this.mAntennaSingleMenu = nAntennaSingleMenu;
        }

        /// <summary>
        /// Looks each value up by key, so the order here need not match GetObjectData; for example,
        /// RDMDISPLAY is read before MODEID here but written after it. If a key is absent, the Get
        /// call throws a SerializationException, which is not caught here, so data lacking any one
        /// of the twenty keys cannot be restored.
        /// </summary>
        public ConfigData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = (int)info.GetInt32("ID");
            this.mCode = (int)info.GetInt32("CODE");
            this.mszProduct = (String)info.GetString("PRODUCT");
            this.mszRDMDisplay = (String)info.GetString("RDMDISPLAY");
            this.mszModeID = (String)info.GetString("MODEID");
            this.mBluetooth = (bool)info.GetBoolean("BLUETOOTH");
            this.mIloc = (bool)info.GetBoolean("ILOC");
            this.mPowerDepth = (bool)info.GetBoolean("POWERDEPTH");
            this.mActivityTimeout = (int)info.GetInt32("ACTIVITYTIMEOUT");
            this.mMMCSDHardware = (int)info.GetInt32("MMCSDHARDWARE");
            this.mCDStethoscope = (int)info.GetInt32("CDSTETHOSCOPE");     
            this.mGuidanceMode = (int)info.GetInt32("GUIDANCEMODE");
            this.mCalSafe = (int)info.GetInt32("CALSAFE");     
            this.mRedMarker = (int)info.GetInt32("REDMARKER");     
            this.mGPS = (int)info.GetInt32("GPS");                
            // Like every key in this constructor, this string must match its counterpart in
            // GetObjectData character for character. Editing it on one side only makes data
            // already stored unreadable.
            this.mDisplayDepthCurrent = (int)info.GetInt32("DISPLAYDEPTHCURRRENT");                 
            this.mAFrame =  (int)info.GetInt32("AFRAEM");
            this.mLogMenu = (int)info.GetInt32("LOGMENU");
            this.mAntennaNullMenu = (int)info.GetInt32("ANTENNANULLMENU");
            this.mAntennaSingleMenu = (int)info.GetInt32("ANTENNASINGLEMENU");            
       }

        /// <summary>
        /// Returns the object to exactly the state the parameterless constructor gives, so one
        /// instance can be reused. Keep both lists of defaults in step when adding fields.
        /// </summary>
        public void Clear()
        {
            this.mID = 0;
            this.mCode = 0;
            this.mszProduct = string.Empty; 
            this.mszModeID = string.Empty; 
            this.mszRDMDisplay = String.Empty;
            this.mBluetooth = false;
            this.mIloc = false;
            this.mPowerDepth = false;
            this.mActivityTimeout = 0;
            this.mMMCSDHardware = 0;
            this.mCDStethoscope = 0;
            this.mGuidanceMode = 0;
            this.mCalSafe = 0;
            this.mRedMarker = 0;
            this.mGPS = 0;
            this.mDisplayDepthCurrent = 0;
            this.mAFrame = 0;
            this.mLogMenu = 0;
            this.mAntennaNullMenu = 0;
            this.mAntennaSingleMenu = 0;
        }

        #region ISerializable Implementation

        /// <summary>
        /// Adds all twenty fields under their keys. Any exception is logged through ExceptionLog
        /// and not rethrown, so the formatter continues with only the keys added before the
        /// failure. Reading that data back later fails in the serialization constructor at the
        /// first missing key.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", this.mID);
                info.AddValue("CODE", this.mCode);
                info.AddValue("PRODUCT", this.mszProduct);
                info.AddValue("MODEID", this.mszModeID);
                info.AddValue("RDMDISPLAY", this.mszRDMDisplay);
                info.AddValue("BLUETOOTH", this.mBluetooth);
                info.AddValue("ILOC", this.mIloc);
                info.AddValue("POWERDEPTH", this.mPowerDepth);
                info.AddValue("ACTIVITYTIMEOUT", this.mActivityTimeout);
                info.AddValue("MMCSDHARDWARE", this.mMMCSDHardware);
                info.AddValue("CDSTETHOSCOPE", this.mCDStethoscope);
                info.AddValue("GUIDANCEMODE", this.mGuidanceMode);
                info.AddValue("CALSAFE", this.mCalSafe);
                info.AddValue("REDMARKER", this.mRedMarker);
                info.AddValue("GPS", this.mGPS);
                info.AddValue("DISPLAYDEPTHCURRRENT", this.mDisplayDepthCurrent);
                info.AddValue("AFRAEM", this.mAFrame);
                info.AddValue("LOGMENU", this.mLogMenu);
                info.AddValue("ANTENNANULLMENU", this.mAntennaNullMenu);
                info.AddValue("ANTENNASINGLEMENU", this.mAntennaSingleMenu);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ConfigData::GetObjectData(SerializationInfo info, StreamingContext ctxt)", ex);
            }
        }

        #endregion

        /// <summary>
        /// These properties pass values straight through with no validation. A string property can
        /// be set to null, unlike the empty-string default that the constructors and Clear use.
        /// </summary>
        public int ID { get { return this.mID; } set { this.mID = value; } }
        public int Code { get { return this.mCode; } set { this.mCode = value; } }
        public string Product { get { return this.mszProduct; } set { this.mszProduct = value; } }
        public string ModeID { get { return this.mszModeID; } set { this.mszModeID = value; } }
        public string RDMDisplay { get { return this.mszRDMDisplay; } set { this.mszRDMDisplay = value; } }
        public bool Bluetooth {get{return this.mBluetooth;}set{this.mBluetooth = value;}}
        public bool Iloc {get{return this.mIloc;}set{this.mIloc = value;}}
        public bool PowerDepth {get{return this.mPowerDepth;}set{this.mPowerDepth = value;}}
        public int ActivityTimeout { get { return this.mActivityTimeout; } set { this.mActivityTimeout = value; } }
        public int MMCSDHardware{get{return this.mMMCSDHardware;}set{this.mMMCSDHardware = value;}}
        public int CDStethoscope{get{return this.mCDStethoscope;}set{this.mCDStethoscope = value;}}
        public int GuidanceMode{get{return this.mGuidanceMode;}set{this.mGuidanceMode = value;}}
        public int CalSafe { get { return this.mCalSafe; } set { this.mCalSafe = value; } }
        public int RedMarker { get { return this.mRedMarker; } set { this.mRedMarker = value; } }
        public int GPS { get { return this.mGPS; } set { this.mGPS = value; } }
        public int DisplayDepthCurrent { get { return this.mDisplayDepthCurrent; } set { this.mDisplayDepthCurrent = value; } }
        public int AFrame { get { return this.mAFrame; } set { this.mAFrame = value; } }
        public int LogMenu { get { return this.mLogMenu; } set { this.mLogMenu = value; } }
        public int AntennaNullMenu { get { return this.mAntennaNullMenu; } set { this.mAntennaNullMenu = value; } }
        public int AntennaSingleMenu { get { return this.mAntennaSingleMenu; } set { this.mAntennaSingleMenu = value; } }

    }
}
