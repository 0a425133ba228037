using System;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENConfigData
{
    /// <summary>
    /// Class to hold info for configuration-markers pair. 
    /// </summary>
    [Serializable]
    public class ConfigMarkerLinkData : ISerializable
    {
        /// <summary>
        /// Field to store signature. Internal use only.
        /// </summary>
        private int mID;
        /// <summary>
        /// Field to store ConfigID reference. Internal use only.
        /// </summary>
        private int mConfigID;
        /// <summary>
        /// Field to store MarkerID reference. Internal use only.
        /// </summary>
        private int mMarkerID;
        /// <summary>
        /// Field to store Available flag. Internal use only.
        /// </summary>
        private int mAvailable;
        /// <summary>
        /// Field to store Enabled flag. Internal use only.
        /// </summary>
        private int mEnabled;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ConfigMarkerLinkData()
        {
            // All five fields start at zero here, the same state Clear restores.
            Clear();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="nID">Signature.</param>
        /// <param name="nConfigID">Reference to config.</param>
        /// <param name="nMarkerID">Reference to marker.</param>
        /// <param name="nAvailable">Sets an availability flag.</param>
        /// <param name="nEnabled">Sets an enabled flag.</param>
        public ConfigMarkerLinkData(int nID, int nConfigID, int nMarkerID, int nAvailable, int nEnabled)
        {
            mID = nID;
            mConfigID = nConfigID;
            mMarkerID = nMarkerID;
            // Values are stored exactly as given. Any int is accepted for the two flags, with no
            // check for 0 or 1.
            mAvailable = nAvailable;
            mEnabled = nEnabled;
        }

        // Deserialization constructor. The method is called on deserialization.
        public ConfigMarkerLinkData(SerializationInfo info, StreamingContext ctxt)
        {
            // These key names must match the ones written in GetObjectData. GetInt32 throws a
            // SerializationException if a key is absent, so renaming a key on either side stops
            // previously saved data from loading.
            mID = info.GetInt32("ID");
            mConfigID = info.GetInt32("Config");
            mMarkerID = info.GetInt32("Marker");
            mAvailable = info.GetInt32("Available");
            mEnabled = info.GetInt32("Enabled");
        }

        /// <summary>
        /// Method to clear data.
        /// </summary>
        public void Clear()
        {
            // ID is zeroed too, so a cleared object cannot be told apart from a newly made one.
            mID = 0;
            mConfigID = 0;
            mMarkerID = 0;
            mAvailable = 0;
            mEnabled = 0;
        }

        #region ISerializable Members

        // Implement this method to serialize data. The method is called on serialization.
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The key names, not the order of these calls, are what the deserialization
                // constructor reads back by. Adding the same name twice throws, and that ends up
                // in the catch below.
                info.AddValue("ID", mID);
                info.AddValue("Config", mConfigID);
                info.AddValue("Marker", mMarkerID);
                info.AddValue("Available", mAvailable);
                info.AddValue("Enabled", mEnabled);
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so serialization carries on with
                // whatever values were added before the failure.
                ExceptionLog.ExceptionLog.Instance.Write("ConfigMarkerLinkData::GetObjectData(info, ctxt)", ex);
            }
        }

        #endregion

        #region Properties Members

        /// <summary>
        /// The Property for Signature.
        /// </summary>
        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }
        /// <summary>
        /// The Property for config reference.
        /// </summary>
        public int ConfigID
        {
            get { return mConfigID; }
            set { mConfigID = value; }
        }
        /// <summary>
        /// The Property for marker reference.
        /// </summary>
        public int MarkerID
        {
            get { return mMarkerID; }
            set { mMarkerID = value; }
        }
        /// <summary>
        /// The Property for availability flag.
        /// </summary>
        public int Available
        {
            get { return mAvailable; }
            set { mAvailable = value; }
        }
        /// <summary>
        /// The Property for enabled flag.
        /// </summary>
        public int Enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; }
        }

        #endregion
    }
}
