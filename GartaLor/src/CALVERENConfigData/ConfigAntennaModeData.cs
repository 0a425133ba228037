/*
 * Holds one record of an integer ID, a mode string and an integer value, and implements
 * ISerializable so the formatter saves it through GetObjectData and rebuilds it through the
 * (SerializationInfo, StreamingContext) constructor. Those two must use the same three keys, and
 * the mode travels under the key "Depth" in both.
 */
using System;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENConfigData
{
    [Serializable]
    public class ConfigAntennaModeData : ISerializable
    {
        private int mID;
        private string mszMode;
        private int mValue;

        public ConfigAntennaModeData()
        {
            mID = 0;
            mszMode = string.Empty;
            mValue = 0;
        }

        public ConfigAntennaModeData( int nID, string szMode, int nValue )
        {
            mID = nID;
            mszMode = szMode;
            mValue = nValue;
        }

        /// <summary>
        /// Called by the formatter on load; GetInt32 or GetString throws if a key written by
        /// GetObjectData is absent, so saved data must carry all three keys.
        /// </summary>
        public ConfigAntennaModeData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = (int)info.GetInt32("ID");
            mszMode = (string)info.GetString("Depth");
            mValue = (int)info.GetInt32("Value");
        }

        public void Clear()
        {
            ID = 0;
            Mode = string.Empty;
            Value = 0;
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Exceptions are logged and swallowed, so a failed save keeps only the values added
            // before the failure and the caller is not told.
            try
            {
                info.AddValue("ID", (int)mID);
                info.AddValue("Depth", (string)mszMode);
                info.AddValue("Value", (int)mValue);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ConfigAntennaModeData", ex);
            }
        }

        #region Properties

        public int ID
        {
            get
            {
                return mID;
            }

            set
            {
                mID = value;
            }
        }

        public string Mode
        {
            get
            {
                return mszMode;
            }

            set
            {
                mszMode = value;
            }
        }

        public int Value
        {
            get
            {
                return mValue;
            }

            set
            {
                mValue = value;
            }
        }

        #endregion
    }
}
