/*
 * Holds one calibration frequency index entry: an integer ID, a name and an integer value, all
 * readable and writable through properties. The entry is serialized through ISerializable.
 * GetObjectData writes the three fields under the keys "ID", "Name" and "Value", and the streaming
 * constructor reads the same keys back, so those key strings must stay identical in both places.
 * The default constructor and Clear both reset the entry to zero, an empty name and zero.
 */
using System;
using System.Text;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENConfigData
{
    /// <summary>
    /// Because the class implements ISerializable, the formatter calls GetObjectData when writing
    /// and the SerializationInfo constructor when reading, instead of copying the fields directly.
    /// </summary>
    [Serializable()]
    public class ConfigCalibrationFrequencyIndexData : ISerializable
    {
        private int mID;
        private string mszName;
        private int mValue;
        #region class constructor
        public ConfigCalibrationFrequencyIndexData()
        {
            mID = 0;
            mszName = string.Empty;           
            mValue = 0;
        }

        public ConfigCalibrationFrequencyIndexData(int nID, string szName, int nValue)
        {
            mID = nID;
            // The name is stored as given with no null check, so a null here is later written out
            // as a null "Name" entry.
            mszName = szName;
            mValue = nValue;
        }

        // Serializable attribute 추가 후 Serializable Constructor override
        public ConfigCalibrationFrequencyIndexData(SerializationInfo info, StreamingContext ctxt)
        {
            // If any of these keys is absent from the stream, SerializationInfo throws, and no
            // default is applied.
            mID = (int)info.GetInt32("ID");
            mszName = (string)info.GetString("Name");
            mValue = (int)info.GetInt32("Value");           
        }
        #endregion

        #region class method
        /// <summary>
        /// Leaves the entry in the same state as the parameterless constructor.
        /// </summary>
        public void Clear()
        {
            mID = 0;
            mszName = string.Empty;
            mValue = 0;
        }
        #endregion

        #region Serializable classes method, public to support the late binding object model
        /// <summary>
        /// Serializable attribute 추가해서 추가해야하는 Method
        /// SerializationInfo에 필요한 클라스 속성을 Key 입력해서 저장한다.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // A failure while adding values is written to the shared exception log and is not
            // rethrown to the caller.
            try
            {
                info.AddValue("ID", (int)mID);
                info.AddValue("Name", (string)mszName);
                info.AddValue("Value", (int)mValue);
            }
            catch (System.Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("ConfigCalibrationFrequencyIndexData GetObjectData", ex);
            }
        }
        #endregion

     
        #region property set/get method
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

        public string Name
        {
            get
            {
                return mszName;
            }
            set
            {
                mszName = value;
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
        #endregion property set/get method
    }
}
