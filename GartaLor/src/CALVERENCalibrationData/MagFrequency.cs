using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// Represents the Cal file contents for Mag gage frequencies
    /// </summary>
    [Serializable]
    public class MagFrequency : ISerializable
    {
        /// <summary>
        /// All values are kept as text exactly as read, with no parsing or range checks. Comparing
        /// against HighLimit and LowLimit needs conversion by the caller.
        /// </summary>
        private string mszFreq;
        private string mszCalibrationValue;
        private string mszHighLimit;
        private string mszLowLimit;
        private string mszStatus;

        /// <summary>
        /// constructor
        /// </summary>
        public MagFrequency()
        {
            mszFreq = string.Empty;
            mszCalibrationValue = string.Empty;
            mszHighLimit = string.Empty;
            mszLowLimit = string.Empty;
            mszStatus = string.Empty;

        }//*** Constructor

        /// <summary>
        /// constructor that deep-copies the passed-in object, by reference.
        /// </summary>
        /// <param name="f">The mages frequency object instance to be copied, by reference</param>
        public MagFrequency(MagFrequency f)
        {
            // Strings are immutable, so copying the references gives an independent copy. A null f
            // throws NullReferenceException, because this constructor has no try/catch.
            mszFreq = f.mszFreq;
            // Reads the property instead of the field; the getter only returns the field, so the
            // result is the same.
            mszCalibrationValue = f.CalibrationValue;
            mszHighLimit = f.mszHighLimit;
            mszLowLimit = f.mszLowLimit;
            mszStatus = f.mszStatus;

        }//*** constructor

        /// <summary>
        /// serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public MagFrequency(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The keys "Freq", "CalibrationValue" and so on must match those in GetObjectData,
                // and they differ from the field names. If a key is missing, the catch logs it,
                // and that field and every later one stay null, not empty.
                mszFreq = (string)info.GetValue("Freq", typeof(string));
                mszCalibrationValue = (string)info.GetValue("CalibrationValue", typeof(string));
                mszHighLimit = (string)info.GetValue("HighLimit", typeof(string));
                mszLowLimit = (string)info.GetValue("LowLimit", typeof(string));
                mszStatus = (string)info.GetValue("Status", typeof(string));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MagFrequency - !exception", ex);
            }

        }//*** MagFrequency

        /// <summary>
        /// ISerializable Interface function to be called by the .Net
        /// Out of the box serialization classes.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The cast to object selects the AddValue(string, object) overload, so null
                // strings are stored as null.
                info.AddValue("Freq", (Object)mszFreq);
                info.AddValue("CalibrationValue", (Object)mszCalibrationValue);
                info.AddValue("HighLimit", (Object)mszHighLimit);
                info.AddValue("LowLimit", (Object)mszLowLimit);
                info.AddValue("Status", (Object)mszStatus);
            }//*** Try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MagFrequency - !exception", ex);
            }//*** Catch
        }//*** GetObjectData

        /// <summary>
        /// Clears all of the data memebers
        /// </summary>
        public void Clear()
        {
            try
            {
                mszFreq = string.Empty;
                mszCalibrationValue = string.Empty;
                mszHighLimit = string.Empty;
                mszLowLimit = string.Empty;
                mszStatus = string.Empty;

            }//*** Try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MagFrequency - Clear", ex);

            }//*** Catch

        }//*** Clear


        /// <summary>
        /// The MAG frequency value
        /// </summary>
        public string Freq
        {
            get { return mszFreq; }
            set { mszFreq = value; }

        }//*** Freq

        /// <summary>
        /// The calibration value from the CMR Utility 
        /// </summary>
        public string CalibrationValue
        {
            get { return mszCalibrationValue; }
            set { mszCalibrationValue = value; }

        }//*** CalibrationValue

        /// <summary>
        /// The high limit from the CMR Utility 
        /// </summary>
        public string HighLimit
        {
            get { return mszHighLimit; }
            set { mszHighLimit = value; }

        }//*** HighLimit

        /// <summary>
        /// The low limit from the CMR Utility 
        /// </summary>
        public string LowLimit
        {
            get { return mszLowLimit; }
            set { mszLowLimit = value; }

        }//*** LowLimit

        /// <summary>
        /// The calibration status (pass or fail) from the CMR Utility 
        /// </summary>
        public string Status
        {
            get { return mszStatus; }
            set { mszStatus = value; }

        }//*** Status
    }//*** MagFrequency
}//*** namespace
