/*
 * Holds an ID, a signal name and an integer value, and serializes them through ISerializable under
 * the keys "ID", "Signal" and "Value". The deserialization constructor reads those same keys back.
 * The default constructor and Clear reset the fields to 0, an empty string and 0.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace GartaLor.MRXConfigData
{
    [Serializable]
    public class ConfigSignalPathData : ISerializable
    {
        private int mID;
        private string mszSignal;
        private int mValue;

        public ConfigSignalPathData()
        {
            mID = 0;
            mszSignal = string.Empty;
            mValue = 0;
        }

        public ConfigSignalPathData(
            int nID,
            string szSignal,
            int nValue)
        {
            mID = nID;
            mszSignal = szSignal;
            mValue = nValue;
        }

        //Deserialization Constructor.
        public ConfigSignalPathData(SerializationInfo info, StreamingContext ctxt)
        {
            // These keys must match those written in GetObjectData. An absent key makes GetValue
            // throw SerializationException, which this constructor does not catch.
            mID = (int)info.GetValue("ID", typeof(int));
            mszSignal = (string)info.GetValue("Signal", typeof(string));
            mValue = (int)info.GetValue("Value", typeof(int));
        }

        public void Clear()
        {
            mID = 0;
            mszSignal = string.Empty;
            mValue = 0;
        }

        /// <summary>
        /// Exceptions are logged and not rethrown, so a failure can leave info with only part of
        /// the three keys.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Signal", mszSignal);
                info.AddValue("Value", mValue);
            }
            catch (Exception e)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("ConfigSignalPathData Get Object Data Exception: ", e);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public String Signal
        {
            get { return mszSignal; }
            set { mszSignal = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
