using System;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace GartaLor.CALVERENLoggingData
{
    /// <summary>
    /// This class will encapsulate the surv logging user data
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingUserData : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// The only state, and the only field written by GetObjectData and read back by the
        /// serialization constructor.
        /// </summary>
        private string mszDescription;

        /// <summary>
        /// This is code for emty Constructor of class UnitLoggingUserData
        /// </summary>
        public UnitLoggingUserData()
        {
            try
            {
                mszDescription = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingUserData::Constructor::Exception", ex);
            }
        }

        /// <summary>
        /// This is code for Constructor of class UnitLoggingUserData
        /// </summary>
        public UnitLoggingUserData(string szDescription)
        {
            try
            {
                // A null argument is stored as given, so Description can be null until Clear or
                // the setter replaces it.
                mszDescription = szDescription;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingUserData::Constructor::Exception", ex);
            }
        }

        /// <summary>
        /// This is Serializable form of contructor of UnitLoggingUserData
        /// </summary>
        public UnitLoggingUserData(SerializationInfo info, StreamingContext ctxt)
        {
            // If "Description" is absent the exception is logged, not rethrown, and the field
            // keeps its default of null rather than an empty string.
            try
            {
                // The key "Description" must stay identical to the one written in GetObjectData,
                // or stored records will no longer load.
                mszDescription = (string)info.GetString("Description");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingUserData::Constructor::Exception", ex);
            }
        }
        /// <summary>
        /// This method will be used to Clear attributes of UnitLoggingUserData class
        /// </summary>
        public void Clear()
        {
            try
            {
                // Resets to an empty string, matching the parameterless constructor, so a cleared
                // object and a new one compare the same.
                mszDescription = string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingUserData::Clear::Exception", ex);
            }
        }

        /// <summary>
        /// This method will be used to Serialize UnitLoggingUserData object
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Any failure here is logged and swallowed, so the caller's serializer carries on
                // without the Description value.
                info.AddValue("Description", (string)mszDescription);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingUserData::GetObjectData::Exception", ex);
            }
        }


        public string Description
        {
            get { return mszDescription; }
            set { mszDescription = value; }
        }
    }
}
