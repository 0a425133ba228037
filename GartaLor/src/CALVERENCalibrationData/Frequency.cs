using System;
using System.Data;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// Purpose: Frequency class
    /// </summary>
    /// 
    [Serializable()]
    public class Frequency : ISerializable
    {
        //Private variables
        private string mszFreq;//f(Mhz)
        /// <summary>
        /// All values are kept as text exactly as given; nothing here parses, range-checks or
        /// compares them against the limits.
        /// </summary>
        private string mszHorizontalTopBottomHigh;//f(Mhz) :Frequency(MHz)	Horizontal Peak(H(+1)-H(0) (dBuV/m))
        private string mszHorizontalTopBottomLow;//f(Mhz) :Frequency(MHz)	Horizontal Top-Bottom(H(0)-H(-1) (dBuV/m))
        private string mszVerticalTopBottomHigh;//f(Mhz) :Frequency(MHz)Vertical Peak(V(+1)-V(0) (dBuV/m))
        private string mszVerticalTopBottomLow;//f(Mhz) :Frequency(MHz) Vertical Top-Bottom (V(0)-V(-1) (dBuV/m))
        private string mszUncertainty;//Uncertainty (%)
        /// <summary>
        /// HighLimit and LowLimit are independent strings; nothing here enforces that the high
        /// limit is above the low limit.
        /// </summary>
        private string mszHighLimit;//Limits:		Range Max (dB)
        private string mszLowLimit;//Limits:		Range Min (dB)
        /// <summary>
        /// Status is stored as given and is never derived from the limits in this class.
        /// </summary>
        private string mszStatus;//Status: [Pass/Fail]	

        /// <summary>
        /// Frequency class constructor
        /// </summary>
        /// 
        public Frequency()
        {
            // Every field starts as an empty string, not null, so callers can read any property of
            // a new object without a null check.
            mszFreq = string.Empty;
            mszHorizontalTopBottomHigh = string.Empty;
            mszHorizontalTopBottomLow = string.Empty;
            mszVerticalTopBottomHigh = string.Empty;
            mszVerticalTopBottomLow = string.Empty;
            mszUncertainty = string.Empty;
            mszHighLimit = string.Empty;
            mszLowLimit = string.Empty;
            mszStatus = string.Empty;
        }
        /// <summary>
        /// Copy constuctor
        /// </summary>
        /// 
        public Frequency(Frequency f)
        {
            // The fields are strings, so copying the references gives an independent object; a
            // later set on either copy does not change the other. A null argument throws here,
            // since this constructor has no catch.
            this.mszFreq = f.mszFreq;
            this.mszHorizontalTopBottomHigh = f.mszHorizontalTopBottomHigh;
            this.mszHorizontalTopBottomLow = f.mszHorizontalTopBottomLow;
            this.mszVerticalTopBottomHigh = f.mszVerticalTopBottomHigh;
            this.mszVerticalTopBottomLow = f.mszVerticalTopBottomLow;
            this.mszUncertainty = f.mszUncertainty;
            this.mszHighLimit = f.mszHighLimit;
            this.mszLowLimit = f.mszLowLimit;
            this.mszStatus = f.mszStatus;
        }
        /// <summary>
        /// Deserialization constructor
        /// </summary>
        /// 
        public Frequency(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Each key must match the one written in GetObjectData character for character; a
                // renamed or missing key makes GetValue throw, and the catch leaves every field
                // after it null rather than empty.
                mszFreq = (string)info.GetValue("Frequency[MHz]", typeof(string));
                mszHorizontalTopBottomHigh = (string)info.GetValue("Horizontal.Top-Bottom.High", typeof(string));                
                mszHorizontalTopBottomLow = (string)info.GetValue("Horizontal.Top-Bottom.Low", typeof(string));
                mszVerticalTopBottomHigh = (string)info.GetValue("Vertical.Top-Bottom.High", typeof(string));
                mszVerticalTopBottomLow = (string)info.GetValue("Vertical.Top-Bottom.Low", typeof(string));
                mszUncertainty = (string)info.GetValue("Uncertainty[%]", typeof(string));                
                mszHighLimit = (string)info.GetValue("HighLimit", typeof(string));
                mszLowLimit = (string)info.GetValue("LowLimit", typeof(string));               
                mszStatus = (string)info.GetValue("Status", typeof(string));              
            }
            catch (Exception exExceptionLog)
            {
                // A failed read is logged and swallowed, so the object is still constructed,
                // holding whatever fields were read before the failure and null for the rest.
                ExceptionLog.ExceptionLog.Instance.Write("Frequency.Frequency", exExceptionLog);
            }
        }
        /// <summary>
        /// Serialization Method
        /// </summary>
        /// 
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These key names are the stored format: changing one breaks reading of data
                // already saved, so any rename must be made in the deserialization constructor as
                // well.
                info.AddValue("Frequency[MHz]", (object)mszFreq);
                info.AddValue("Horizontal.Top-Bottom.High", (object)mszHorizontalTopBottomHigh);
                info.AddValue("Horizontal.Top-Bottom.Low", (object)mszHorizontalTopBottomLow);
                info.AddValue("Vertical.Top-Bottom.High", (object)mszVerticalTopBottomHigh);                
                info.AddValue("Vertical.Top-Bottom.Low", (object)mszVerticalTopBottomLow);
                info.AddValue("Uncertainty[%]", (object)mszUncertainty);
                info.AddValue("HighLimit", (object)mszHighLimit);
                info.AddValue("LowLimit", (object)mszLowLimit);
                info.AddValue("Status", (object)mszStatus);
            }
            catch (Exception exExceptionLog)
            {
                // Errors are logged and not rethrown, so the serializer may write a partial set of
                // values without the caller seeing a failure.
                ExceptionLog.ExceptionLog.Instance.Write("Frequency.GetObjectData", exExceptionLog);
            }
        }
        /// <summary>
        /// Clear method
        /// </summary>
        /// 
        public void Clear()
        {
            try
            {
                // This sets the same empty values as the default constructor; keep the two lists
                // in step when a field is added.
                mszFreq = string.Empty;
                mszHorizontalTopBottomHigh = string.Empty;
                mszHorizontalTopBottomLow = string.Empty;
                mszVerticalTopBottomHigh = string.Empty;
                mszVerticalTopBottomLow = string.Empty;
                mszUncertainty = string.Empty;
                mszHighLimit = string.Empty;
                mszLowLimit = string.Empty;
                mszStatus = string.Empty;
            }
            catch (Exception exExceptionLog)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Frequency.Clear", exExceptionLog);
            }
        }
        //Public properties
        /// <summary>
        /// Purpose: To get or set the FrequencyInMHz
        /// @params FrequencyInMHz
        /// @return FrequencyInMHz
        /// </summary>
        /// 
        public string Freq
        {
            get
            {
                return mszFreq;
            }
            set
            {
                // Setters take any value, including null, which the serializer will then write and
                // restore as null.
                mszFreq = value;
            }
        }
         /// <summary>
        /// To get or set the HorizontalTopBottomHigh
        /// @params Frequency
        /// @return HorizontalTopBottomHigh
        /// </summary>
        public string HorizontalTopBottomHigh
        {
            get
            {
                return mszHorizontalTopBottomHigh;
            }
            set
            {
                mszHorizontalTopBottomHigh = value;
            }
        }
        /// <summary>
        /// To get or set the HorizontalTopBottomLow
        /// @params Frequency
        /// @return HorizontalTopBottomLow
        /// </summary>
        public string HorizontalTopBottomLow
        {
            get
            {
                return mszHorizontalTopBottomLow;
            }
            set
            {
                mszHorizontalTopBottomLow = value;
            }
        }
        /// <summary>
        /// To get or set the VerticalTopBottomHigh
        /// @params Frequency
        /// @return VerticalTopBottomHigh
        /// </summary>
        public string VerticalTopBottomHigh
        {
            get
            {
                return mszVerticalTopBottomHigh;
            }
            set
            {
                mszVerticalTopBottomHigh = value;
            }
        }
         /// <summary>
        /// To get or set the VerticalTopBottomLow
        /// @params Frequency
        /// @return VerticalTopBottomLow
        /// </summary>
        public string VerticalTopBottomLow
        {
            get
            {
                return mszVerticalTopBottomLow;
            }
            set
            {
                mszVerticalTopBottomLow = value;
            }
        }
         /// <summary>
        /// To get or set the Uncertainty
        /// @params Frequency
        /// @return Uncertainty
        /// </summary>
        public string Uncertainty
        {
            get
            {
                return mszUncertainty;
            }
            set
            {
                mszUncertainty = value;
            }
        }

        /// <summary>
        /// To get or set the HighLimit
        /// @params Frequency
        /// @return HighLimit
        /// </summary>
        /// 
        public string HighLimit
        {
            get
            {
                return mszHighLimit;
            }
            set
            {
                mszHighLimit = value;
            }
        }

        /// <summary>
        /// To get or set the LowLimit
        /// @params Frequency
        /// @return LowLimit
        /// </summary>
        /// 
        public string LowLimit
        {
            get
            {
                return mszLowLimit;
            }
            set
            {
                mszLowLimit = value;
            }
        }
        /// <summary>
        /// To get or set the Status
        /// @params Frequency
        /// @return Status
        /// </summary>
        public string Status
        {
            get
            {
                return mszStatus;
            }
            set
            {
                mszStatus = value;
            }
        }
    }
}
