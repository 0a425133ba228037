/*
 * Holds one configuration record made of an integer ID, a transform string and an integer value,
 * and supports .NET runtime serialization through ISerializable. GetObjectData writes the three
 * fields under the keys "mID", "mszTransform" and "mValue". The serialization constructor reads
 * them back under the same keys, so renaming a key on only one side breaks reading stored objects.
 */
using System;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENConfigData
{
    [Serializable()]
    public class ConfigTransformData : ISerializable
    {
        private int     mID;
        private string  mszTransform;
        private int     mValue;

        public ConfigTransformData()
        {
            mID = 0;
            mszTransform = String.Empty;
            mValue = 0;
        }

        public ConfigTransformData(int nID, 
                                    string szTransform, 
                                    int nValue)
        {
            mID = nID;
            mszTransform = szTransform;
            mValue = nValue;
        }

        /// <summary>
        /// The serializer calls this constructor when deserializing. Each key must match the one
        /// GetObjectData writes, or the matching Get call fails.
        /// </summary>
        public ConfigTransformData(SerializationInfo info, StreamingContext ctxt)
        {
            mID = info.GetInt32("mID");
            mszTransform = (String)info.GetString("mszTransform");
            mValue = info.GetInt32("mValue");
        }

        public void Clear()
        {
            mID = 0;
            mszTransform = String.Empty;
            mValue = 0;
        }

        public void GetObjectData(SerializationInfo info, 
                                            StreamingContext ctxt)
        {
            try
            {
                info.AddValue("mID", (int)mID);
                info.AddValue("mszTransform", (object)mszTransform);
                info.AddValue("mValue", (int)mValue);
            }
            catch (Exception e)
            {
                // An exception thrown while adding values is written to the shared exception log
                // and is not rethrown to the serializer.
                ExceptionLog.ExceptionLog.Instance.Write("GetObjectData", e);
            }
        }
        public int ID
        {
            get { return mID; }
            set { mID = value; }
        }

        public string Transform
        {
            get { return mszTransform; }
            set { mszTransform = value; }
        }
        public int Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
    }
}
