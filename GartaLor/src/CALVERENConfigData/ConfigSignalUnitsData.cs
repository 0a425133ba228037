/*
 * Holds an integer ID, a units string and an integer value, and serializes them through
 * ISerializable: GetObjectData writes the three fields under the keys "ID", "Units" and "Value",
 * and the streaming constructor reads them back under the same keys, so both sides must change
 * together. Clear and the parameterless constructor both reset to zero and an empty string.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;
using GartaLor.Utilities;

namespace GartaLor.CALVERENConfigData
{
    [Serializable]
    public class ConfigSignalUnitsData : ISerializable
    {
        int mID;
        string mszUnits;
        int mValue;

        public ConfigSignalUnitsData()
        {
            mID         = 0;
            mszUnits    = string.Empty;
            mValue      = 0;
        }
        public ConfigSignalUnitsData(int nID, string szUnits, int nValue)
        {
            mID = nID;
            mszUnits = szUnits;
            mValue = nValue;
        }
        /// <summary>
        /// The formatter calls this during deserialization, and nothing catches errors here, so a
        /// stream that lacks any of the three keys makes construction throw.
        /// </summary>
        public ConfigSignalUnitsData(SerializationInfo info, StreamingContext ctxt)
        {
            mID         = info.GetInt32("ID");
            mszUnits    = info.GetString("Units");
            mValue      = info.GetInt32("Value");
        }
        public void Clear()
        {
            mID        = 0;
            mszUnits   = string.Empty;
            mValue     = 0;
        }
        /// <summary>
        /// An exception while adding values is logged and swallowed, so the serialized data may
        /// then hold only the fields added before it.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("ID", mID);
                info.AddValue("Units", mszUnits);
                info.AddValue("Value", mValue);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".ConfigSignalUnitsData.GetObjectData", ex);
            }
        }
        public int ID
        {
            get{ return mID;}
            set{ mID = value;}
        }
        public string Units
        {
            get { return mszUnits; }
            set { mszUnits = value; }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
