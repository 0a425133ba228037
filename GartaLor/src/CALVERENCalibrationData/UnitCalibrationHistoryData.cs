/*
 * Holds one unit's serial number together with its lists of calibration and validation records,
 * and saves or restores them through custom serialization. GetObjectData writes three named
 * values, and the (info, ctxt) constructor reads them back under the same three names. Each
 * constructor, Clear and GetObjectData catch any exception and send it to ExceptionLog, so a
 * failure is logged instead of thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENCalibrationData
{
    [Serializable]
    public class UnitCalibrationHistoryData : ISerializable
    {
        #region Members of the Class       

        /// <summary>
        /// Starts as an empty string with the default constructor and again after Clear.
        /// </summary>
        private string mszSerialNumber;
        /// <summary>
        /// Set to a new list by the two plain constructors. It is null only if deserialization
        /// failed or a caller assigned null through the property.
        /// </summary>
        private List<UnitCalibrationData> mUnitCalibrationData;
        private List<UnitValidationData> mUnitValidationData;


        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public UnitCalibrationHistoryData()
        {
            try
            {
                mszSerialNumber = string.Empty;


                mUnitCalibrationData = new List<UnitCalibrationData>();
                mUnitValidationData = new List<UnitValidationData>();


            }
            catch (Exception ex) { ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex); }
        }

        /// <summary>
        /// Class to Store Calibration History Data
        /// </summary>
        public UnitCalibrationHistoryData(string szSerialNumber)
        {
            try
            {
                // The value is stored as given, so null is kept as null.
                mszSerialNumber = szSerialNumber;

                mUnitCalibrationData = new List<UnitCalibrationData>();
                mUnitValidationData = new List<UnitValidationData>();


            }
            catch (Exception ex) { ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex); }
        }


        /// <summary>
        /// Needed for Serialization
        /// </summary>
        public UnitCalibrationHistoryData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The keys here must match the names written in GetObjectData. If a key is
                // missing, the exception is logged and that field and any fields after it stay
                // null.
                mszSerialNumber = (string)info.GetValue("mszSerialNumber", typeof(string));
                mUnitCalibrationData = (List<UnitCalibrationData>)(info.GetValue("mUnitCalibrationData", typeof(List<UnitCalibrationData>)));
                mUnitValidationData = (List<UnitValidationData>)(info.GetValue("mUnitValidationData", typeof(List<UnitValidationData>)));
                
 
            }
            catch (Exception ex) { ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.UnitCalibrationHistoryData", ex); }
        }
        #endregion



        #region Public Functions

        /// <summary>
        /// Clears all the data in this data type.
        /// </summary>
        public void Clear()
        {
            try
            {
                // The serial number is reset first, so it is empty even if clearing a list later
                // throws and the rest is skipped.
                mszSerialNumber = string.Empty;

                // Clear is called on each record before the list is emptied. If a list is null,
                // the foreach throws, and the exception is logged.
                foreach (UnitCalibrationData data in mUnitCalibrationData)
                    data.Clear();
                mUnitCalibrationData.Clear();

                foreach (UnitValidationData data in mUnitValidationData)
                    data.Clear();
                mUnitValidationData.Clear();


                

            }
            catch (Exception ex) { ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.Clear", ex); }

        }





        /// <summary>
        /// We only need to implement Get as we already have a constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The value is cast to object so the general AddValue overload stores each field
                // under its own field name.
                info.AddValue("mszSerialNumber", (object)mszSerialNumber);
                info.AddValue("mUnitCalibrationData", (object)mUnitCalibrationData);
                info.AddValue("mUnitValidationData", (object)mUnitValidationData);
                        }
            catch (Exception ex) { ExceptionLog.ExceptionLog.Instance.Write("UnitCalibrationHistoryData.GetObjectData", ex); }

        }



        #endregion

        #region Public Get and Set methods
        public string SerialNumber
        {
            get { return mszSerialNumber; }
            set { mszSerialNumber = value; }
        }
        public List<UnitCalibrationData> UnitCalibrationData
        {
            get { return mUnitCalibrationData; }
            // The setter stores the caller's list reference, not a copy, so later changes to that
            // list show up here.
            set { mUnitCalibrationData = value; }
        }
        public List<UnitValidationData> UnitValidationData
        {
            get { return mUnitValidationData; }
            set { mUnitValidationData = value; }
        }
        #endregion

    }
}
