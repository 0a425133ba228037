/*
 * Holds one link record of four integers (ID, config ID, menu option ID, default) and lets .NET
 * serialization save and restore it through ISerializable. GetObjectData writes each field under
 * its own field name, and the serialization constructor reads the same names back, so the two key
 * sets must stay identical.
 */
namespace GartaLor.CALVERENConfigData {
    using System;
    using System.Runtime.Serialization;
    using GartaLor.ExceptionLog;
    // ------------------------------------------------------------------------------------------
    [Serializable]
    public class ConfigFeatureLinkData : ISerializable
    {
        // Data
        private int mID;
        private int mConfigID;
        private int mMenuOptionID;
        private int mDefault;
        // Constructors
        public ConfigFeatureLinkData()
        {
            // Zeroes all four fields through Clear, so a new empty record matches one that has
            // been cleared.
            Clear();
        }
        /// <summary>
        /// Stores the values exactly as passed, with no range checks, so zero or negative IDs are
        /// kept.
        /// </summary>
        public ConfigFeatureLinkData(int nID, int nConfigID, int nMenuOptionID, int nDefault)
        {
            mID = nID;
            mConfigID = nConfigID;
            mMenuOptionID = nMenuOptionID;
            mDefault = nDefault;
        }
        public ConfigFeatureLinkData(SerializationInfo info, StreamingContext ctxt)
        {
            // These key strings must match those written in GetObjectData; if a key is missing,
            // GetInt32 throws a SerializationException.
            mID = (int)info.GetInt32("mID");
            mConfigID = (int)info.GetInt32("mConfigID");
            mMenuOptionID = (int)info.GetInt32("mMenuOptionID");
            mDefault = (int)info.GetInt32("mDefault");
        }
        // Functions
        public void Clear()
        {
            mID = 0;
            mConfigID = 0;
            mMenuOptionID = 0;
            mDefault = 0;
        }
        // Interface Functions
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Any exception from AddValue is logged and not rethrown, so the serializer can
            // receive info with only some of the four entries.
            try
            {
                info.AddValue("mID", (int)mID);
                info.AddValue("mConfigID", (int)mConfigID);
                info.AddValue("mMenuOptionID", (int)mMenuOptionID);
                info.AddValue("mDefault", (int)mDefault);
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("ConfigData:GetObjectData Error", e);
            }
        }
        // Properties
        public int ID
        {
            // The property accessors read and write their fields directly with no validation.
            get
            {
                return (mID);
            }
            set
            {
                mID = value;
            }
        }
        public int ConfigID
        {
            get
            {
                return (mConfigID);
            }
            set
            {
                mConfigID = value;
            }
        }
        public int MenuOptionID
        {
            get
            {
                return (mMenuOptionID);
            }
            set
            {
                mMenuOptionID = value;
            }
        }
        /// <summary>
        /// Default is a plain int, so any integer is accepted and serialized.
        /// </summary>
        public int Default
        {
            get
            {
                return (mDefault);
            }
            set
            {
                mDefault = value;
            }
        }
    }
    // ------------------------------------------------------------------------------------------
}
