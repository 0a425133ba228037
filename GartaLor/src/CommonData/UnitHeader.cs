/*
 * Holds one unit's identity (serial number, product id, schema and product type), two counters,
 * and a set of on/off feature flags, and carries them through .NET custom serialization. The
 * parameterless constructor calls Clear to start from empty strings, zeros and false.
 * GetObjectData writes every field under a string key, and the serialization constructor reads the
 * same keys back in the same order. AsString gives a short text form of the identity fields only.
 * Any exception while reading or writing is caught and logged, so neither path throws to the
 * caller.
 */
namespace GartaLor.CommonData
{
    using GartaLor.ExceptionLog;
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// With sequential layout and Pack=1, the declaration order of the fields below is the layout
    /// order used when the type is marshalled, with no padding between fields, so reordering or
    /// inserting fields changes that layout.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Sequential, Pack=1)]
    public class UnitHeader : ISerializable
    {
        /// <summary>
        /// Each field here has a matching key in both GetObjectData and the serialization
        /// constructor, and a reset in Clear; a field added to only some of these three places will
        /// not survive a round trip.
        /// </summary>
        private string mszSerialNumber;
        private string mszProductId;
        private uint mUnitSchema;
        private uint mProductType;
        private uint mNumberOfModes;
        private uint mInactivityTimeout;
        private bool mMmcsdRtcEnabled;
        private bool mEepromLogEnabled;
        private bool mCalSafeEnabled;
        private bool mRedMarkerEnabled;
        private bool mGpsEnabled;
        private bool mDisplayDepthCurrentEnabled;
        private bool mBluetoothEnabled;
        private bool mIlocEnabled;
        private bool mPowerDepthEnabled;
        private bool mAframeEnabled;
        private bool mLogMenuEnabled;
        private bool mAntennaNullMenuEnabled;
        private bool mAntennaSingleMenuEnabled;

        /// <summary>
        /// Going through Clear means a new instance never holds null strings, unlike one left
        /// part-filled by a failed read in the serialization constructor.
        /// </summary>
        public UnitHeader()
        {
            this.Clear();
        }

        /// <summary>
        /// Does not call Clear first, so any field not reached keeps its language default: null for
        /// the two strings, 0 for the numbers, false for the flags.
        /// </summary>
        public UnitHeader(SerializationInfo info, StreamingContext ctxt)
        {
            // If a key is missing, as when reading data saved before that key was written, the Get
            // call throws, the catch below logs it, and every field after that key keeps its
            // default. For example, a missing "GpsEnabled" leaves GpsEnabled and all nine flags
            // read after it false.
            try
            {
                // Key strings must match those in GetObjectData exactly, including spellings that
                // differ from the property names, such as "MMCSDRTCEnabled" for MmcsdRtcEnabled.
                this.mszSerialNumber = info.GetString("SerialNumber");
                this.mszProductId = info.GetString("ProductId");
                this.mUnitSchema = info.GetUInt32("UnitSchema");
                this.mProductType = info.GetUInt32("ProductType");
                this.mNumberOfModes = info.GetUInt32("NumberOfModes");
                this.mInactivityTimeout = info.GetUInt32("InactivityTimeout");
                this.mMmcsdRtcEnabled = info.GetBoolean("MMCSDRTCEnabled");
                this.mEepromLogEnabled = info.GetBoolean("EEPROMLogEnabled");
                this.mCalSafeEnabled = info.GetBoolean("CalSafeEnabled");
                this.mRedMarkerEnabled = info.GetBoolean("RedMarkerEnabled");
                this.mGpsEnabled = info.GetBoolean("GpsEnabled");
                this.mDisplayDepthCurrentEnabled = info.GetBoolean("DisplayDepthCurrentEnabled");
                this.mBluetoothEnabled = info.GetBoolean("BluetoothEnabled");
                this.mIlocEnabled = info.GetBoolean("IlocEnabled");
                this.mPowerDepthEnabled = info.GetBoolean("PowerDepthEnabled");
                this.mAframeEnabled = info.GetBoolean("AframeEnabled");
                this.mLogMenuEnabled = info.GetBoolean("LogMenuEnabled");
                this.mAntennaNullMenuEnabled = info.GetBoolean("AntennaNullMenuEnabled");
                this.mAntennaSingleMenuEnabled = info.GetBoolean("AntennaSingleMenuEnabled");
            }
            catch (Exception exception)
            {
                // The exception is only logged, so the caller gets a partly filled object, not an
                // error.
                ExceptionLog.Instance.Write("UnitHeader ISerializable error reading data.", exception);
            }
        }

        /// <summary>
        /// Builds four lines, each ending in a newline: serial number, product id, schema, product
        /// type. For serial "A1", product id "P", schema 3 and type 7 the result is "A1", "P", "3",
        /// "7", each on its own line with a trailing newline. A null string becomes an empty line.
        /// Mode count, timeout and flags are not included.
        /// </summary>
        public string AsString()
        {
            string str;
            try
            {
                str = (((((((this.SerialNumber + Environment.NewLine + this.ProductId) + Environment.NewLine) + this.UnitSchema.ToString()) + Environment.NewLine) + this.ProductType.ToString()) + Environment.NewLine));
            }
            catch (Exception exception)
            {
                // On failure the message goes to the console, not to the exception log, and the
                // caller gets an empty string.
                Console.WriteLine("UnitHeader.AsString(): highscore maxscore exception: {0}", exception.Message);
                str = string.Empty;
            }
            return str;
        }

        /// <summary>
        /// Called by the formatter during serialization. The key order here matches the reading
        /// order in the serialization constructor, and each value is stored with its own type
        /// (string, uint or bool), which the typed Get calls there expect.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // A null string, possible if a setter was given null or a read was cut short, is
                // stored as null and read back as null.
                info.AddValue("SerialNumber", this.mszSerialNumber);
                info.AddValue("ProductId", this.mszProductId);
                info.AddValue("UnitSchema", this.mUnitSchema);
                info.AddValue("ProductType", this.mProductType);
                info.AddValue("NumberOfModes", this.mNumberOfModes);
                info.AddValue("InactivityTimeout", this.mInactivityTimeout);
                info.AddValue("MMCSDRTCEnabled", this.mMmcsdRtcEnabled);
                info.AddValue("EEPROMLogEnabled", this.mEepromLogEnabled);
                info.AddValue("CalSafeEnabled", this.mCalSafeEnabled);
                info.AddValue("RedMarkerEnabled", this.mRedMarkerEnabled);
                info.AddValue("GpsEnabled", this.mGpsEnabled);
                info.AddValue("DisplayDepthCurrentEnabled", this.mDisplayDepthCurrentEnabled);
                info.AddValue("BluetoothEnabled", this.mBluetoothEnabled);
                info.AddValue("IlocEnabled", this.mIlocEnabled);
                info.AddValue("PowerDepthEnabled", this.mPowerDepthEnabled);
                info.AddValue("AframeEnabled", this.mAframeEnabled);
                info.AddValue("LogMenuEnabled", this.mLogMenuEnabled);
                info.AddValue("AntennaNullMenuEnabled", this.mAntennaNullMenuEnabled);
                info.AddValue("AntennaSingleMenuEnabled", this.mAntennaSingleMenuEnabled);
            }
            catch (Exception exception)
            {
                // Logged only, so a failure here can leave the stream with only the keys added
                // before the failing one.
                ExceptionLog.Instance.Write("UnitHeader ISerializable error loading data.", exception);
            }
        }

        /// <summary>
        /// Resets every field, so one instance can be reused; strings become empty rather than
        /// null.
        /// </summary>
        public void Clear()
        {
            this.mszSerialNumber = string.Empty;
            this.mszProductId = string.Empty;
            this.mUnitSchema = 0;
            this.mProductType = 0;
            this.mNumberOfModes = 0;
            this.mInactivityTimeout = 0;
            this.mMmcsdRtcEnabled = false;
            this.mEepromLogEnabled = false;
            this.mCalSafeEnabled = false;
            this.mRedMarkerEnabled = false;
            this.mGpsEnabled = false;
            this.mDisplayDepthCurrentEnabled = false;
            this.mBluetoothEnabled = false;
            this.mIlocEnabled = false;
            this.mPowerDepthEnabled = false;
            this.mAframeEnabled = false;
            this.mLogMenuEnabled = false;
            this.mAntennaNullMenuEnabled = false;
            this.mAntennaSingleMenuEnabled = false;
        }

        public bool AframeEnabled
        {
            get
            {
                return this.mAframeEnabled;
            }
            set
            {
                this.mAframeEnabled = value;
            }
        }

        public bool AntennaNullMenuEnabled
        {
            get
            {
                return this.mAntennaNullMenuEnabled;
            }
            set
            {
                this.mAntennaNullMenuEnabled = value;
            }
        }

        public bool AntennaSingleMenuEnabled
        {
            get
            {
                return this.mAntennaSingleMenuEnabled;
            }
            set
            {
                this.mAntennaSingleMenuEnabled = value;
            }
        }

        public bool BluetoothEnabled
        {
            get
            {
                return this.mBluetoothEnabled;
            }
            set
            {
                this.mBluetoothEnabled = value;
            }
        }

        public bool CalSafeEnabled
        {
            get
            {
                return this.mCalSafeEnabled;
            }
            set
            {
                this.mCalSafeEnabled = value;
            }
        }

        public bool DisplayDepthCurrentEnabled
        {
            get
            {
                return this.mDisplayDepthCurrentEnabled;
            }
            set
            {
                this.mDisplayDepthCurrentEnabled = value;
            }
        }

        public bool EepromLogEnabled
        {
            get
            {
                return this.mEepromLogEnabled;
            }
            set
            {
                this.mEepromLogEnabled = value;
            }
        }

        public bool GpsEnabled
        {
            get
            {
                return this.mGpsEnabled;
            }
            set
            {
                this.mGpsEnabled = value;
            }
        }

        /// <summary>
        /// Passes the value through unchanged; no range is checked, and 0 is the value after Clear.
        /// </summary>
        public uint InactivityTimeout
        {
            get
            {
                return this.mInactivityTimeout;
            }
            set
            {
                this.mInactivityTimeout = value;
            }
        }

        public bool IlocEnabled
        {
            get
            {
                return this.mIlocEnabled;
            }
            set
            {
                this.mIlocEnabled = value;
            }
        }

        public bool LogMenuEnabled
        {
            get
            {
                return this.mLogMenuEnabled;
            }
            set
            {
                this.mLogMenuEnabled = value;
            }
        }

        public bool MmcsdRtcEnabled
        {
            get
            {
                return this.mMmcsdRtcEnabled;
            }
            set
            {
                this.mMmcsdRtcEnabled = value;
            }
        }

        /// <summary>
        /// No bound is enforced here; any uint is kept as given.
        /// </summary>
        public uint NumberOfModes
        {
            get
            {
                return this.mNumberOfModes;
            }
            set
            {
                this.mNumberOfModes = value;
            }
        }

        public bool PowerDepthEnabled
        {
            get
            {
                return this.mPowerDepthEnabled;
            }
            set
            {
                this.mPowerDepthEnabled = value;
            }
        }

        /// <summary>
        /// Included in AsString as its decimal text, after UnitSchema.
        /// </summary>
        public uint ProductType
        {
            get
            {
                return this.mProductType;
            }
            set
            {
                this.mProductType = value;
            }
        }

        /// <summary>
        /// Stored under the key "UnitSchema" and written on the third line of AsString.
        /// </summary>
        public uint UnitSchema
        {
            get
            {
                return this.mUnitSchema;
            }
            set
            {
                this.mUnitSchema = value;
            }
        }

        /// <summary>
        /// The setter accepts null, which AsString prints as an empty line and GetObjectData stores
        /// as null.
        /// </summary>
        public string ProductId
        {
            get
            {
                return this.mszProductId;
            }
            set
            {
                this.mszProductId = value;
            }
        }

        /// <summary>
        /// First line of AsString; like ProductId, no check is made on the value set.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return this.mszSerialNumber;
            }
            set
            {
                this.mszSerialNumber = value;
            }
        }

        /// <summary>
        /// Serialized under "RedMarkerEnabled", read back in fourth place among the flags, and
        /// reset to false by Clear like every other flag.
        /// </summary>
        public bool RedMarkerEnabled 
        {
            get
            {
                return this.mRedMarkerEnabled;
            }
            set
            {
                this.mRedMarkerEnabled = value;
            }
        }
    }
}
