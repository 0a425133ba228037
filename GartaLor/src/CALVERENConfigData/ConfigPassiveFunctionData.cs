/*
 * Holds one configuration record made of an integer ID, a function name string and an integer
 * value, and makes it round-trip through .NET ISerializable. GetObjectData writes the three fields
 * under the keys "ID", "Function" and "Value", and the deserialization constructor reads them back
 * under the same keys.
 */
using System;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENConfigData
{
    [Serializable]
    public class ConfigPassiveFunctionData : ISerializable
    {
        public ConfigPassiveFunctionData()
        {
            mID = 0;
            mszFunction = string.Empty;
            mValue = 0;
        }

        public ConfigPassiveFunctionData(int nID, string szFunction, int nValue)
        {
            mID = nID;
            // The string is stored as given, so passing null keeps null rather than the
            // empty-string default.
            mszFunction = szFunction;
            mValue = nValue;
        }

        //
        // Constructor for Deserialization
        //
        public ConfigPassiveFunctionData(SerializationInfo info, StreamingContext ctxt)
        {
            // The keys must match those written in GetObjectData; SerializationInfo throws on a
            // missing key, and this constructor does not catch it.
            mID = (int)info.GetInt32("ID");
            mszFunction = (string)info.GetString("Function");
            mValue = (int)info.GetInt32("Value");
        }

        public void Clear()
        {
            // Restores exactly the values set by the parameterless constructor.
            mID = 0;
            mszFunction = string.Empty;
            mValue = 0;
        }

        //
        // Serialization function.
        //
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Exceptions are only logged, not rethrown, so a failure leaves the stream holding
                // just the values added before it.
                info.AddValue("ID", (int)mID);
                info.AddValue("Function", (string)mszFunction);
                info.AddValue("Value", (int)mValue);
            }
            catch (Exception exc)
            {
                ExceptionLog.ExceptionLog.Instance.Write("GetObjectData", exc);
            }
            return;
        }

        public int ID
        {
            get { return mID; }
            set
            {
                mID = (int)value;
            }
        }

        public string Function
        {
            get { return mszFunction; }
            set
            {
                mszFunction = (string)value;
            }
        }

        public int Value
        {
            get { return mValue; }
            set
            {
                mValue = (int)value;
            }
        }

        #region private members

        private int mID;
        private string mszFunction;
        private int mValue;

        #endregion
    }
}
