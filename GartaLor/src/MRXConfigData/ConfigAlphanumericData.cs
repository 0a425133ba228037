/*
 * Holds an ID, a text and an integer value, and serializes them through ISerializable under the
 * keys "ID", "Alphanumeric" and "Value". The deserialization constructor reads those same keys
 * back. The default constructor and Clear both reset the fields to 0, an empty string and 0.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data;
using System.Runtime.Serialization;

namespace GartaLor.MRXConfigData
{
    [Serializable]
    public class ConfigAlphanumericData : ISerializable
    {
        private int mID;
        private string mszAlphanumeric;
        private int mValue;

        public ConfigAlphanumericData()
        {
            mID = 0;
            mszAlphanumeric = string.Empty;
            mValue = 0;
        }

        public ConfigAlphanumericData( 
            int nID, 
            string szAlphanumeric, 
            int nValue) 
        {
            mID = nID;
            mszAlphanumeric = szAlphanumeric;
            mValue = nValue;
        }

        //Deserialization Constructor.
        public ConfigAlphanumericData(SerializationInfo info, StreamingContext ctxt)
        {
            // These key names must match those written in GetObjectData. A missing key makes
            // GetValue throw SerializationException, and a stored type other than int fails the
            // cast.
            mID = (int)info.GetValue("ID", typeof(int));
            mszAlphanumeric = (string)info.GetValue("Alphanumeric", typeof(string));
            mValue = (int)info.GetValue("Value", typeof(int));
        }

        public void Clear()
        {
            mID = 0;
            mszAlphanumeric = string.Empty;
            mValue = 0;
        }

        /// <summary>
        /// Exceptions are logged and not rethrown, so the serializer may receive info holding only
        /// the keys added before the failure.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Alphanumeric", mszAlphanumeric);
                info.AddValue("Value", mValue);
            }
            catch (Exception e)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("ConfigAlphanumericData Get Object Data Exception: ", e);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public String Alphanumeric
        {
            get { return mszAlphanumeric; }
            set { mszAlphanumeric = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
