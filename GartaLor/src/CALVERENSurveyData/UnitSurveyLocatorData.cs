/*
 * Holds one 48-byte survey locator record of twelve 4-byte unsigned integer and float values, and
 * moves it between three forms: a raw byte buffer, a .NET serialization stream and in-memory
 * properties. ConvertToRecord copies Length bytes from a byte array into unmanaged memory and has
 * the marshaller build a new object from them in field declaration order. GetObjectData and the
 * SerializationInfo constructor write and read the same twelve named keys. Every method catches
 * its own exceptions and writes them to the exception log instead of passing them on, so callers
 * see a failure only through ConvertToRecord's return code.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;

namespace GartaLor.CALVERENSurveyData
{
    /// <summary>
    /// This class will encapsulate the survey locator data
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyLocatorData : System.Runtime.Serialization.ISerializable
    {
        /// <summary>
        /// Declaration order is the binary record layout. With sequential layout and Pack = 1, each
        /// of these twelve 4-byte fields follows the previous one with no padding, so
        /// EepromFileIndex sits at offset 0, LogID at 12, Gain at 40 and LocatorGpsMode at 44.
        /// Adding, removing or reordering fields shifts every later offset and must stay in step
        /// with Length.
        /// </summary>
        private uint mEepromFileIndex;
        private uint mMode;
        private float mLocateFrequency;
        private uint mLogID;
        private uint mAdditionalData;
        private float mDepth;
        private float mFaultFindSignal;
        private float mCurrent;
        private float mCdPhase;
        private float mSignalStrength;
        private float mGain;
        private uint mLocatorGpsMode;

        /// <summary>
        /// This is code for empty Constructor of class UnitSurveyLocatorData
        /// </summary>
        public UnitSurveyLocatorData()
        {
            // Starts the object in the same all-zero state that Clear produces.
            try
            {
                mEepromFileIndex = 0;
                mMode = 0;
                mLocateFrequency = 0f;
                mLogID = 0;
                mAdditionalData = 0;
                mDepth = 0f;
                mFaultFindSignal = 0f;
                mCurrent = 0f;
                mCdPhase = 0f;
                mSignalStrength = 0f;
                mGain = 0f;
                mLocatorGpsMode = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::Constructor::Exception", ex);
            }
        }

        /// <summary>
        /// This is code for Constructor of class UnitSurveyLocatorData
        /// </summary>
        public UnitSurveyLocatorData(uint eepromFileIndex, uint mode, float locateFrequency, uint logID, uint additionalData, float depth, float faultFindSignal, float current, float cdPhase, float signalStrength, float gain, uint locatorGpsMode)
        {
            try
            {
                mEepromFileIndex = eepromFileIndex;
                mMode = mode;
                mLocateFrequency = locateFrequency;
                mLogID = logID;
                mAdditionalData = additionalData;
                mDepth = depth;
                mFaultFindSignal = faultFindSignal;
                mCurrent = current;
                mCdPhase = cdPhase;
                mSignalStrength = signalStrength;
                mGain = gain;
                mLocatorGpsMode = locatorGpsMode;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::Constructor::Exception", ex);
            }
        }

        /// <summary>
        /// This is Serializable form of contructor of UnitSurveyLocatorData
        /// </summary>
        public UnitSurveyLocatorData(SerializationInfo info, StreamingContext ctxt)
        {
            // Each key must match a name written by GetObjectData, and CDPhase is keyed by the
            // property spelling, not the field name. If a key is missing, its getter throws and
            // the handler logs it. That field and all later ones then keep their default of zero,
            // so a partly read object is returned rather than an error.
            try
            {
                mEepromFileIndex = info.GetUInt32("EepromFileIndex");
                mMode = info.GetUInt32("Mode");
                mLocateFrequency = info.GetSingle("LocateFrequency");
                mLogID = info.GetUInt32("LogID");
                mAdditionalData = info.GetUInt32("AdditionalData");
                mDepth = info.GetSingle("Depth");
                mFaultFindSignal = info.GetSingle("FaultFindSignal");
                mCurrent = info.GetSingle("Current");
                mCdPhase = info.GetSingle("CDPhase");
                mSignalStrength = info.GetSingle("SignalStrength");
                mGain = info.GetSingle("Gain");
                mLocatorGpsMode = info.GetUInt32("LocatorGpsMode");
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::Constructor::Exception", ex);
            }
        }

        /// <summary>
        /// This method will be used to Clear attributes of UnitSurveyLocatorData class
        /// </summary>
        public void Clear()
        {
            try
            {
                // Restores the same zeroed state as the parameterless constructor, so one instance
                // can be reused for another record.
                mEepromFileIndex = 0;
                mMode = 0;
                mLocateFrequency = 0f;
                mLogID = 0;
                mAdditionalData = 0;
                mDepth = 0f;
                mFaultFindSignal = 0f;
                mCurrent = 0f;
                mCdPhase = 0f;
                mSignalStrength = 0f;
                mGain = 0f;
                mLocatorGpsMode = 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::Clear::Exception", ex);
            }
        }

        /// <summary>
        /// This method will be used to Serialize UnitSurveyLocatorData object
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Key names and value types here must match the reads in the serialization
                // constructor: uint values are read back with GetUInt32 and floats with GetSingle.
                info.AddValue("EepromFileIndex", mEepromFileIndex);
                info.AddValue("Mode", mMode);
                info.AddValue("LocateFrequency", mLocateFrequency);
                info.AddValue("LogID", mLogID);
                info.AddValue("AdditionalData", mAdditionalData);
                info.AddValue("Depth", mDepth);
                info.AddValue("FaultFindSignal", mFaultFindSignal);
                info.AddValue("Current", mCurrent);
                info.AddValue("CDPhase", mCdPhase);
                info.AddValue("SignalStrength", mSignalStrength);
                info.AddValue("Gain", mGain);
                info.AddValue("LocatorGpsMode", mLocatorGpsMode);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::GetObjectData::Exception", ex);
            }
        }

        /// <summary>
        /// Size in bytes of one locator data record
        /// </summary>
        public static int Length
        {
            // Twelve fields of 4 bytes each: 12 × 4 = 48. ConvertToRecord copies exactly this many
            // bytes, so the input array must hold at least 48 bytes from nIndex onward.
            get { return 48; }
        }

        /// <summary>
        /// This method will convert a byte record into a UnitSurveyLocatorData object
        /// </summary>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitSurveyLocatorData UnitSurveyLocatorData)
        {
            // Starts as zero so the finally block can tell whether the allocation happened before
            // it frees the buffer.
            IntPtr pBuffer = IntPtr.Zero;
            try
            {
                int nLength = Length;
                pBuffer = Marshal.AllocHGlobal(nLength);
                // Copies bytes nIndex through nIndex + 47. If the array is shorter than nIndex +
                // 48, Marshal.Copy throws, the handler logs it and 55 is returned with the ref
                // argument unchanged.
                Marshal.Copy(byteArray, nIndex, pBuffer, nLength);
                // The marshaller creates a new object and fills its fields in declaration order
                // from the buffer, reading each value in the machine's native byte order. The
                // object passed in by reference is replaced, not updated.
                UnitSurveyLocatorData = (UnitSurveyLocatorData)Marshal.PtrToStructure(pBuffer, typeof(UnitSurveyLocatorData));
                return 0;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyLocatorData::ConvertToRecord::Exception", ex);
                // A nonzero return tells the caller the conversion failed, while 0 means success.
                return 55;
            }
            finally
            {
                if (pBuffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(pBuffer);
                }
            }
        }

        /// <summary>
        /// Properties pass values straight to the fields with no range checks. They do not affect
        /// the binary layout, which depends only on the field declarations.
        /// </summary>
        public uint EepromFileIndex
        {
            get { return mEepromFileIndex; }
            set { mEepromFileIndex = value; }
        }

        public uint Mode
        {
            get { return mMode; }
            set { mMode = value; }
        }

        public float LocateFrequency
        {
            get { return mLocateFrequency; }
            set { mLocateFrequency = value; }
        }

        public uint LogID
        {
            get { return mLogID; }
            set { mLogID = value; }
        }

        public uint AdditionalData
        {
            get { return mAdditionalData; }
            set { mAdditionalData = value; }
        }

        public float Depth
        {
            get { return mDepth; }
            set { mDepth = value; }
        }

        public float FaultFindSignal
        {
            get { return mFaultFindSignal; }
            set { mFaultFindSignal = value; }
        }

        public float Current
        {
            get { return mCurrent; }
            set { mCurrent = value; }
        }

        public float CDPhase
        {
            get { return mCdPhase; }
            set { mCdPhase = value; }
        }

        public float SignalStrength
        {
            get { return mSignalStrength; }
            set { mSignalStrength = value; }
        }

        public float Gain
        {
            get { return mGain; }
            set { mGain = value; }
        }

        public uint LocatorGpsMode
        {
            get { return mLocatorGpsMode; }
            set { mLocatorGpsMode = value; }
        }
    }
}
