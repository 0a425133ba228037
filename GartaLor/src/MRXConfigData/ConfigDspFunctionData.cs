/*
 * Holds an ID, a function name and an integer value, and serializes them through ISerializable
 * under the keys "ID", "Function" and "Value". The deserialization constructor reads those same
 * keys back. The default constructor and Clear reset the fields to 0, an empty string and 0.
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
    public class ConfigDspFunctionData:ISerializable
    {
        private int mID;
        private string mszFunction;
        private int mValue;

        public ConfigDspFunctionData()
        {
            mID = 0;
            mszFunction = string.Empty;
            mValue = 0;
        }

        public ConfigDspFunctionData( 
            int nID,
            string szFunction,
            int nValue)
        {
            mID = nID;
            mszFunction = szFunction;
            mValue = nValue;
        }

        //Deserialization Constructor.
        public ConfigDspFunctionData(SerializationInfo info, StreamingContext ctxt)
        {
            // These keys must match those written in GetObjectData. An absent key makes GetValue
            // throw SerializationException, which this constructor does not catch.
            mID = (int)info.GetValue("ID", typeof(int));
            mszFunction = (string)info.GetValue("Function", typeof(string));
            mValue = (int)info.GetValue("Value", typeof(int));
        }

        public void Clear()
        {
            mID = 0;
            mszFunction = string.Empty;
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
                info.AddValue("Function", mszFunction);
                info.AddValue("Value", mValue);
            }
            catch (Exception e)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("ConfigDspFuncitonData Get Object Data Exception: ", e);
            }
        }

        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public String Function
        {
            get { return mszFunction; }
            set { mszFunction = value; }
        }

        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }

    }
}
