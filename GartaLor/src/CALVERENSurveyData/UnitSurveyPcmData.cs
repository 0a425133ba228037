using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace GartaLor.CALVERENSurveyData
{
    /// <summary>
    /// Represents the PCM data component of the unit survey packet
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public class UnitSurveyPcmData : ISerializable
    {
        /// <summary>
        /// The layout declares five floats, 20 bytes, to match the packet size in Length, even
        /// though only the first three take part in construction, Clear and serialization.
        /// </summary>
        private float mAcvgMagnitude;
        private float mPcmCurrent4Hz;
        private float mPcmPhase4Hz;
        private float mReserved2;
        private float mReserved3;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public UnitSurveyPcmData()
        {
            try
            {
                // Only three fields are set here. mReserved2 and mReserved3 keep the runtime
                // default of zero.
                mAcvgMagnitude = 0.0f;
                mPcmCurrent4Hz = 0.0f;
                mPcmPhase4Hz = 0.0f;

            }//*** try
            catch (Exception ex )
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData ctor",ex);
            }//*** catch

        }//*** UnitSurveyPcmData

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="acvgMagnitude">The ACVG value as a float format</param>
        /// <param name="pcmCurrent4Hz">The 4 Hz current value</param>
        /// <param name="pcmPhase4Hz">The 4 Hz current phase value</param>
        public UnitSurveyPcmData(float acvgMagnitude, float pcmCurrent4Hz, float pcmPhase4Hz)
        {
            // The reserved fields are not parameters, so they stay zero in objects built this way.
            // Only ConvertToRecord fills them from packet bytes.
            try
            {
                mAcvgMagnitude = acvgMagnitude;
                mPcmCurrent4Hz = pcmCurrent4Hz;
                mPcmPhase4Hz = pcmPhase4Hz;

            }//*** try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData ctor", ex);
            }//*** catch

        }//*** UnitSurveyPcmData

        /// <summary>
        /// Serialization Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ctxt"></param>
        public UnitSurveyPcmData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // GetSingle needs the keys written by GetObjectData. Only three values are stored,
                // so reserved values from a packet are lost in a serialization round trip and come
                // back as zero.
                mAcvgMagnitude = ((float)info.GetSingle("mAcvgMagnitude"));
                mPcmCurrent4Hz = ((float)info.GetSingle("mPcmCurrent4Hz"));
                mPcmPhase4Hz = ((float)info.GetSingle("mPcmPhase4Hz"));

            }//*** try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData ctor", ex);
            }//*** catch

        }//*** UnitSurveyPcmData

        /// <summary>
        /// Clears out all of the data members to default values
        /// </summary>
        public void Clear()
        {
            try
            {

                // The reserved fields are not reset, so after Clear they can still hold values
                // unpacked from a packet.
                mAcvgMagnitude = 0.0f;
                mPcmCurrent4Hz = 0.0f;
                mPcmPhase4Hz = 0.0f;
            
            }//**** try
            catch(Exception ex)
            {

                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData Clear()", ex);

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
            }//*** Try
            catch(Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData : ", ex);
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
                // Must stay 20, the packed size of all five float fields, including both reserved
                // ones. The marshaller reads exactly this many bytes.
                return 20;
            }
        }//*** Length

        /// <summary>
        /// Converts the passed-in byte array into an object record
        /// </summary>
        /// <param name="byteArray">Contains the byte buffer</param>
        /// <param name="nIndex">Index to start at into the buffer</param>
        /// <param name="UnitSurveyPcmData">The reference object to get filled in</param>
        /// <returns>0 for success and non-0 for error</returns>
        public static int ConvertToRecord(byte[] byteArray, int nIndex, ref UnitSurveyPcmData UnitSurveyPcmData)
        {
            try
            {
                // The record takes 20 bytes starting at nIndex, so the buffer must hold at least
                // nIndex + 20 bytes. A short, null or negative-offset input is caught and returns
                // 0x37.
                int fixedsizeLength = UnitSurveyPcmData.Length;
                IntPtr rawData = Marshal.AllocHGlobal(fixedsizeLength);
                Marshal.Copy(byteArray, nIndex, rawData, fixedsizeLength);

                // A new instance replaces the ref argument. Here all five floats are taken from
                // the bytes, the reserved ones included.
                UnitSurveyPcmData = ((UnitSurveyPcmData)Marshal.PtrToStructure(rawData, typeof(UnitSurveyPcmData)));

                // This line is skipped when Copy or PtrToStructure throws, so on failure the
                // unmanaged block is not freed.
                Marshal.FreeHGlobal(rawData);

                return 0;
            }//*** Try
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("UnitSurveyPcmData - ConvertToRecord", ex);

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
        /// Reserved
        /// </summary>
        public float Reseerved2
        {
            get { return mReserved2; }
            set { mReserved2 = value; }
        }//*** Reseerved2

        /// <summary>
        /// Reserved
        /// </summary>
        public float Reseerved3
        {
            get { return mReserved3; }
            set { mReserved3 = value; }
        }//*** Reseerved3
        
        #endregion

    }//*** UnitSurveyPcmData
}//*** namespace
