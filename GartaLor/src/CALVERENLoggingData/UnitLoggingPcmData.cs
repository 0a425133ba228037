using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENLoggingData
{
    /// <summary>
    /// Represents the PCM data component of the unit logging packet
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitLoggingPcmData : ISerializable
    {
        /// <summary>
        /// Field order and Pack = 1 define the packet layout read by ConvertToRecord: five 4-byte
        /// floats packed with no padding, 20 bytes in all, matching Length. Reordering, adding or
        /// retyping a field shifts every value unpacked after it.
        /// </summary>
        private float mAcvgMagnitude;
        private float mPcmCurrent4Hz;
        private float mPcmPhase4Hz;
        private float mReserved2;
        private float mReserved3;


        /// <summary>
        /// Default Constructor
        /// </summary>
        public UnitLoggingPcmData()
        {
            // The assignments cannot throw; the catch only logs, and the object is still built
            // with every field at zero.
            try
            {
                mAcvgMagnitude = 0.0f;
                mPcmCurrent4Hz = 0.0f;
                mPcmPhase4Hz = 0.0f;
                mReserved2 = 0.0f;
                mReserved3 = 0.0f;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData ctor", ex);
            }

        }//*** UnitLoggingPcmData

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="acvgMagnitude">The ACVG value as a float format</param>
        /// <param name="pcmCurrent4Hz">The 4 Hz current value</param>
        /// <param name="pcmPhase4Hz">The 4 Hz current phase value</param>
        public UnitLoggingPcmData(float acvgMagnitude, float pcmCurrent4Hz, float pcmPhase4Hz, float reserved2, float reserved3)
        {
            try
            {
                mAcvgMagnitude = acvgMagnitude;
                mPcmCurrent4Hz = pcmCurrent4Hz;
                mPcmPhase4Hz = pcmPhase4Hz;
                mReserved2 = reserved2;
                mReserved3 = reserved3;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData ctor", ex);
            }

        }//*** UnitLoggingPcmData

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public UnitLoggingPcmData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // Keys must match the names written in GetObjectData. A missing key throws, the
                // catch logs it, and this field and every later one keep their default of zero.
                mAcvgMagnitude = ((float)info.GetValue("mAcvgMagnitude", typeof(float)));
                mPcmCurrent4Hz = ((float)info.GetValue("mPcmCurrent4Hz", typeof(float)));
                mPcmPhase4Hz = ((float)info.GetValue("mPcmPhase4Hz", typeof(float)));
                mReserved2 = ((float)info.GetValue("mReserved2", typeof(float)));
                mReserved3 = ((float)info.GetValue("mReserved3", typeof(float)));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData ctor", ex);
            }

        }//*** UnitLoggingPcmData

        /// <summary>
        /// Clears out all of the data members to default values
        /// </summary>
        public void Clear()
        {
            try
            {

                mAcvgMagnitude = 0.0f;
                mPcmCurrent4Hz = 0.0f;
                mPcmPhase4Hz = 0.0f;
                mReserved2 = 0.0f;
                mReserved3 = 0.0f;

            }//**** try
            catch (Exception ex)
            {

                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData Clear()", ex);

            }//**** catch

        }//*** Clear


        #region ISerializable Members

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
                info.AddValue("mAcvgMagnitude", mAcvgMagnitude);
                info.AddValue("mPcmCurrent4Hz", mPcmCurrent4Hz);
                info.AddValue("mPcmPhase4Hz", mPcmPhase4Hz);
                info.AddValue("mReserved2", mReserved2);
                info.AddValue("mReserved3", mReserved3);


            }//*** Try
            catch (Exception ex)
            {
                // Only the class name is logged here, so a failure does not record which value
                // failed to serialize.
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData : " + "", ex);
            }//*** Catch
        }//*** GetObjectData

        #endregion


        #region static methods
        /// <summary>
        /// Returns the size of this structure
        /// </summary>
        public static int Length
        {
            get
            {
                // Hard-coded to the packed size, 5 floats × 4 bytes = 20. It must change together
                // with the field list, because it sets how many bytes are copied and marshalled.
                return 20;
            }

        }//*** Length

        /// <summary>
        /// Converts the passed-in byte array into an object record
        /// </summary>
        /// <param name="byteArray">Contains the byte buffer</param>
        /// <param name="nIndex">Index to start at into the buffer</param>
        /// <param name="UnitLoggingPcmData">The reference object to get filled in</param>
        /// <returns>0 for success and non-0 for error</returns>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitLoggingPcmData UnitLoggingPcmData)
        {
            try
            {
                // The record occupies byteArray[nIndex] through byteArray[nIndex + 19]. A buffer
                // shorter than nIndex + 20, a negative index or a null array throws inside
                // Marshal.Copy and ends in the catch below.
                int fixedsizeLength = UnitLoggingPcmData.Length;
                IntPtr rawData = Marshal.AllocHGlobal(fixedsizeLength);
                Marshal.Copy(byteArray, nIndex, rawData, fixedsizeLength);

                // PtrToStructure builds a new instance, so the ref argument is replaced rather
                // than filled in. A caller holding the old reference does not see the new values.
                UnitLoggingPcmData = ((UnitLoggingPcmData)Marshal.PtrToStructure(rawData, typeof(UnitLoggingPcmData)));
                // This free runs only on the success path. If Copy or PtrToStructure throws, the
                // unmanaged block from AllocHGlobal is not released.
                Marshal.FreeHGlobal(rawData);

                return 0;
            }//*** Try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitLoggingPcmData - ConvertToRecord", ex);
                // 0x37 is the single error code for any failure. On failure the ref argument is
                // left as it was passed in.
                return 0x37;
            }//*** Catch

        }//*** ConvertToRecord
        #endregion

        #region Public Properties

        /// <summary>
        /// The ACVG value as a float format
        /// </summary>
        public float AcvgMagnitude
        {
            get { return mAcvgMagnitude; }
            set { mAcvgMagnitude = value; }
        }//*** AcvgMagnitude

        /// <summary>
        /// The 4 Hz current value
        /// </summary>
        public float PcmCurrent4Hz
        {
            get { return mPcmCurrent4Hz; }
            set { mPcmCurrent4Hz = value; }
        }//*** PcmCurrent4Hz

        /// <summary>
        /// the 4 Hz current phase value
        /// </summary>
        public float PcmPhase4Hz
        {
            get { return mPcmPhase4Hz; }
            set { mPcmPhase4Hz = value; }
        }//*** PcmPhase4Hz

        /// <summary>
        /// Reserved field
        /// </summary>
        public float Reserved2
        {
            get { return mReserved2; }
            set { mReserved2 = value; }
        }//*** Reserved2

        /// <summary>
        /// Reserved field
        /// </summary>
        public float Reserved3
        {
            get { return mReserved3; }
            set { mReserved3 = value; }
        }//*** Reserved3

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the checksum 
        /// </summary>
        /// <returns></returns>
        public float getChecksum()
        {
            // This is a plain float sum of all five fields, reserved ones included, so it depends
            // on order and rounding. For example, 1.5 + 2.0 + 0.5 + 0 + 0 = 4.0. Values that
            // differ but have the same sum give the same checksum.
            return
                AcvgMagnitude +
                PcmCurrent4Hz +
                PcmPhase4Hz +
                Reserved2 +
                Reserved3;
        }//*** getChecksum

        #endregion

    }//*** UnitLoggingPcmData
}//*** namespace
