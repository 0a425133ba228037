/*
 * Holds one serializable record of twelve integers that ties a configuration ID and a mode ID to
 * five antenna mode slots, a slot count and three on/off values kept as ints. An instance starts
 * all zero through Clear, is filled from explicit arguments, or is rebuilt by the serialization
 * constructor. That constructor reads back the same twelve string keys that GetObjectData writes,
 * so the two key lists must stay identical. The public properties read and write the fields
 * directly with no checks, so the class keeps no rule between its values.
 */
namespace GartaLor.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// With ISerializable, the serializer uses GetObjectData and the (SerializationInfo,
    /// StreamingContext) constructor rather than copying the fields itself.
    /// </summary>
    [Serializable]
    public class ConfigModeLinkData : ISerializable
    {
        /// <summary>
        /// The five antenna slots are fixed fields, not an array, so a sixth slot would need a new
        /// field, key, constructor argument and property.
        /// </summary>
        private int mAntennaMode1ID;
        private int mAntennaMode2ID;
        private int mAntennaMode3ID;
        private int mAntennaMode4ID;
        private int mAntennaMode5ID;
        /// <summary>
        /// Nothing ties this count to how many of the five slots hold non-zero IDs.
        /// </summary>
        private int mAntennaModeCount;
        /// <summary>
        /// The three enabled values are ints, not bools, and no range such as 0 or 1 is enforced.
        /// </summary>
        private int mCompassEnabled;
        private int mConfigID;
        private int mFrequencyEnabled;
        private int mHWHighGainEnabled;
        private int mID;
        private int mModeID;

        /// <summary>
        /// Delegates to Clear so a new instance matches one that has been reset.
        /// </summary>
        public ConfigModeLinkData()
        {
            this.Clear();
        }

        /// <summary>
        /// Arguments come in the order ID, config, mode, the five slots, count, then frequency,
        /// compass and high gain, which differs from the field order. Since every argument is an
        /// int, a swapped pair still compiles.
        /// </summary>
        public ConfigModeLinkData(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled)
        {
            this.mID = nID;
            this.mConfigID = nConfigID;
            this.mModeID = nModeID;
            this.mAntennaMode1ID = nAntennaMode1ID;
            this.mAntennaMode2ID = nAntennaMode2ID;
            this.mAntennaMode3ID = nAntennaMode3ID;
            this.mAntennaMode4ID = nAntennaMode4ID;
            this.mAntennaMode5ID = nAntennaMode5ID;
            this.mAntennaModeCount = nAntennaModeCount;
            this.mFrequencyEnabled = nFrequencyEnabled;
            this.mCompassEnabled = nCompassEnabled;
            this.mHWHighGainEnabled = nHWHighGainEnabled;
        }

        /// <summary>
        /// Each key must match the one GetObjectData writes. GetInt32 throws if a key is absent,
        /// and this constructor has no catch, so one missing key fails the whole read.
        /// </summary>
        public ConfigModeLinkData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("mID");
            this.mConfigID = info.GetInt32("mConfigID");
            this.mModeID = info.GetInt32("mModeID");
            this.mAntennaMode1ID = info.GetInt32("mAntennaMode1ID");
            this.mAntennaMode2ID = info.GetInt32("mAntennaMode2ID");
            this.mAntennaMode3ID = info.GetInt32("mAntennaMode3ID");
            this.mAntennaMode4ID = info.GetInt32("mAntennaMode4ID");
            this.mAntennaMode5ID = info.GetInt32("mAntennaMode5ID");
            this.mAntennaModeCount = info.GetInt32("mAntennaModeCount");
            this.mFrequencyEnabled = info.GetInt32("mFrequencyEnabled");
            this.mCompassEnabled = info.GetInt32("mCompassEnabled");
            this.mHWHighGainEnabled = info.GetInt32("mHWHighGainEnabled");
        }

        /// <summary>
        /// Sets all twelve fields back to zero so an instance can be reused.
        /// </summary>
        public void Clear()
        {
            this.mID = 0;
            this.mConfigID = 0;
            this.mModeID = 0;
            this.mAntennaMode1ID = 0;
            this.mAntennaMode2ID = 0;
            this.mAntennaMode3ID = 0;
            this.mAntennaMode4ID = 0;
            this.mAntennaMode5ID = 0;
            this.mAntennaModeCount = 0;
            this.mFrequencyEnabled = 0;
            this.mCompassEnabled = 0;
            this.mHWHighGainEnabled = 0;
        }

        /// <summary>
        /// Writes each field under its own field name as the key; renaming a key here without
        /// changing the constructor breaks reading.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("mID", this.mID);
                info.AddValue("mConfigID", this.mConfigID);
                info.AddValue("mModeID", this.mModeID);
                info.AddValue("mAntennaMode1ID", this.mAntennaMode1ID);
                info.AddValue("mAntennaMode2ID", this.mAntennaMode2ID);
                info.AddValue("mAntennaMode3ID", this.mAntennaMode3ID);
                info.AddValue("mAntennaMode4ID", this.mAntennaMode4ID);
                info.AddValue("mAntennaMode5ID", this.mAntennaMode5ID);
                info.AddValue("mAntennaModeCount", this.mAntennaModeCount);
                info.AddValue("mFrequencyEnabled", this.mFrequencyEnabled);
                info.AddValue("mCompassEnabled", this.mCompassEnabled);
                info.AddValue("mHWHighGainEnabled", this.mHWHighGainEnabled);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ConfigModeLinkData::GetObjectData", exception);
            }
        }

        /// <summary>
        /// The slot properties accept any int, including zero or negative values.
        /// </summary>
        public int AntennaMode1ID
        {
            get
            {
                return this.mAntennaMode1ID;
            }
            set
            {
                this.mAntennaMode1ID = value;
            }
        }

        public int AntennaMode2ID
        {
            get
            {
                return this.mAntennaMode2ID;
            }
            set
            {
                this.mAntennaMode2ID = value;
            }
        }

        public int AntennaMode3ID
        {
            get
            {
                return this.mAntennaMode3ID;
            }
            set
            {
                this.mAntennaMode3ID = value;
            }
        }

        public int AntennaMode4ID
        {
            get
            {
                return this.mAntennaMode4ID;
            }
            set
            {
                this.mAntennaMode4ID = value;
            }
        }

        public int AntennaMode5ID
        {
            get
            {
                return this.mAntennaMode5ID;
            }
            set
            {
                this.mAntennaMode5ID = value;
            }
        }

        /// <summary>
        /// Setting the count does not change or check the five slots.
        /// </summary>
        public int AntennaModeCount
        {
            get
            {
                return this.mAntennaModeCount;
            }
            set
            {
                this.mAntennaModeCount = value;
            }
        }

        /// <summary>
        /// CompassEnabled, FrequencyEnabled and HWHighGainEnabled pass any int through unchanged.
        /// </summary>
        public int CompassEnabled
        {
            get
            {
                return this.mCompassEnabled;
            }
            set
            {
                this.mCompassEnabled = value;
            }
        }

        public int ConfigID
        {
            get
            {
                return this.mConfigID;
            }
            set
            {
                this.mConfigID = value;
            }
        }

        public int FrequencyEnabled
        {
            get
            {
                return this.mFrequencyEnabled;
            }
            set
            {
                this.mFrequencyEnabled = value;
            }
        }

        public int HWHighGainEnabled
        {
            get
            {
                return this.mHWHighGainEnabled;
            }
            set
            {
                this.mHWHighGainEnabled = value;
            }
        }

        /// <summary>
        /// ID is written and read under the key "mID", like every other field.
        /// </summary>
        public int ID
        {
            get
            {
                return this.mID;
            }
            set
            {
                this.mID = value;
            }
        }

        public int ModeID
        {
            get
            {
                return this.mModeID;
            }
            set
            {
                this.mModeID = value;
            }
        }
    }
}
