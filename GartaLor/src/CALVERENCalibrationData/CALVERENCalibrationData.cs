/*
 * Keeps a calibration history per unit serial number and saves it to disk with BinaryFormatter.
 * The history is a header plus a list of UnitCalibrationHistoryData, each holding calibration and
 * validation records keyed by issue date. The Add overloads create a history entry for an unseen
 * serial number and then merge or replace records in it. The Delete methods remove records by date
 * and drop a history once it holds neither kind of record. Read fills a caller's reference from a
 * given file, while Write gets its path from CALVERENRegistry, writes a temporary file and swaps
 * it in. Most methods log exceptions through ExceptionLog and return a default instead of
 * throwing.
 */
namespace GartaLor.CALVERENCalibrationData
{
    #region - Namespace Inclusions -

    using GartaLor.CommonData;
    using GartaLor.ExceptionLog;
    using GartaLor.CALVERENRegistry;
    using GartaLor.Utilities;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Formatters.Binary;

    #endregion - Namespace Inclusions -

    /// <summary>
    /// Defines the <see cref="CALVERENCalibrationData" />
    /// </summary>
    [Serializable]
    public class CALVERENCalibrationData : ISerializable
    {
        #region - Member Variable Declarations -

        /// <summary>
        /// Defines the mHeader
        /// </summary>
        private HeaderData mHeader;

        /// <summary>
        /// Defines the mCalibrationHistory
        /// </summary>
        private List<UnitCalibrationHistoryData> mCalibrationHistory;

        #endregion - Member Variable Declarations -

        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="CALVERENCalibrationData"/> class.
        /// </summary>
        public CALVERENCalibrationData()
        {
            try
            {
                // The header is built with this class's name; it is stored and restored with the
                // history but not used by any method shown here.
                mHeader = new HeaderData("CALVERENCalibrationData", 1, 0);
                mCalibrationHistory = new List<UnitCalibrationHistoryData>();
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Properties Constructor Exception", er);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CALVERENCalibrationData"/> class.
        /// </summary>
        /// <param name="info">The info<see cref="SerializationInfo"/></param>
        /// <param name="ctxt">The ctxt<see cref="StreamingContext"/></param>
        public CALVERENCalibrationData(SerializationInfo info, StreamingContext ctxt)
        {
            // This constructor is what BinaryFormatter calls when deserializing; the key strings
            // must match those written in GetObjectData.
            try
            {
                mHeader = (HeaderData)info.GetValue("mHeader", typeof(HeaderData));
                mCalibrationHistory = (List<UnitCalibrationHistoryData>)info.GetValue("mCalibrationHistory", typeof(List<UnitCalibrationHistoryData>));
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Properties Constructor Exception", er);
                // Rethrowing makes the formatter's Deserialize call fail, so Read logs the error
                // and returns false instead of handing back an object whose fields were never set.
                throw;
            }
        }

        #endregion - Constructors -

        #region - Public Methods -

        /// <summary>
        /// The Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // Only the per-unit histories are removed; the header stays. Nothing reaches disk
                // until Write is called.
                mCalibrationHistory.Clear();
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Clear Exception", er);
            }
        }

        /// <summary>
        /// The SerialNumberExists
        /// </summary>
        /// <param name="szSerialNumber">The szSerialNumber<see cref="string"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public bool SerialNumberExists(string szSerialNumber)
        {
            try
            {
                // FindIndex compares with ==, which is an exact, case-sensitive string match.
                if (mCalibrationHistory.FindIndex(x => x.SerialNumber == szSerialNumber) == -1)
                {
                    return false;
                }
                return true;
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), SerialNumberExists Exception", er);
                // A failure, such as a null list set through the CalibrationHistory property,
                // reads as "not found".
                return false;
            }
        }

        /// <summary>
        /// The SerialNumberCount
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        public int SerialNumberCount()
        {
            try
            {
                return mCalibrationHistory.Count;
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), SerialNumberCount Exception", er);
                // -1 marks a failure and stays distinct from 0, which is an empty history.
                return -1;
            }
        }

        /// <summary>
        /// The Add
        /// </summary>
        /// <param name="data">The data<see cref="UnitCalibrationHistoryData"/></param>
        public void Add(UnitCalibrationHistoryData data)
        {
            try
            {
                // A history entry is created first with only the serial number, so the loop below
                // always finds a target to merge into.
                if (mCalibrationHistory.FindIndex(x => x.SerialNumber == data.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(data.SerialNumber));
                }

                // The loop has no break, so every entry that matches the serial number receives
                // the incoming records.
                foreach (UnitCalibrationHistoryData history in mCalibrationHistory)
                {
                    if (string.Compare(history.SerialNumber, data.SerialNumber, true) == 0)
                    {
                        // Records are merged, not replaced: an incoming record is skipped when one
                        // with the same IssueDate already exists. For example, with stored dates A
                        // and B, incoming B and C add only C.
                        foreach (UnitCalibrationData calibration in data.UnitCalibrationData)
                        {
                            if (history.UnitCalibrationData.FindIndex(x => x.IssueDate == calibration.IssueDate) == -1)
                            {
                                history.UnitCalibrationData.Add(calibration);
                            }
                        }

                        // Validation records follow the same rule as calibration records, keyed on
                        // IssueDate, with the stored record kept on a clash.
                        foreach (UnitValidationData validation in data.UnitValidationData)
                        {
                            if (history.UnitValidationData.FindIndex(x => x.IssueDate == validation.IssueDate) == -1)
                            {
                                history.UnitValidationData.Add(validation);
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Add(UnitCalibrationHistoryData data) Exception", er);
            }
        }

        /// <summary>
        /// The Add
        /// </summary>
        /// <param name="unitHeader">The unitHeader<see cref="UnitHeader"/></param>
        /// <param name="unitCalibrationData">The unitCalibrationData<see cref="UnitCalibrationData"/></param>
        public void Add(UnitHeader unitHeader, UnitCalibrationData unitCalibrationData)
        {
            try
            {
                // Like the merge overload, this creates an empty entry for a new serial number
                // before looking for it in the loop.
                if (mCalibrationHistory.FindIndex(x => x.SerialNumber == unitHeader.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(unitHeader.SerialNumber));
                }

                foreach (UnitCalibrationHistoryData history in mCalibrationHistory)
                {
                    if (string.Compare(history.SerialNumber, unitHeader.SerialNumber, true) == 0)
                    {
                        // Unlike the merge overload, a record with the same IssueDate is replaced.
                        // The old record is removed and the new one is appended at the end, so
                        // with stored A, B, C, adding a new A gives B, C, A.
                        int nIndex = history.UnitCalibrationData.FindIndex(x => x.IssueDate == unitCalibrationData.IssueDate);
                        if (nIndex != -1)
                        {
                            history.UnitCalibrationData.RemoveAt(nIndex);
                        }

                        // The append happens whether or not an old record was removed, so a new
                        // date simply grows the list.
                        history.UnitCalibrationData.Add(unitCalibrationData);
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Add Exception", er);
            }
        }

        /// <summary>
        /// The Add
        /// </summary>
        /// <param name="unitHeader">The unitHeader<see cref="UnitHeader"/></param>
        /// <param name="unitValidationData">The unitValidationData<see cref="UnitValidationData"/></param>
        public void Add(UnitHeader unitHeader, UnitValidationData unitValidationData)
        {
            try
            {
                if (mCalibrationHistory.FindIndex(x => x.SerialNumber == unitHeader.SerialNumber) == -1)
                {
                    mCalibrationHistory.Add(new UnitCalibrationHistoryData(unitHeader.SerialNumber));
                }

                foreach (UnitCalibrationHistoryData history in mCalibrationHistory)
                {
                    if (string.Compare(history.SerialNumber, unitHeader.SerialNumber, true) == 0)
                    {
                        // This is the same replace-by-IssueDate rule as the calibration overload,
                        // applied to the validation list.
                        int nIndex = history.UnitValidationData.FindIndex(x => x.IssueDate == unitValidationData.IssueDate);
                        if (nIndex != -1)
                        {
                            history.UnitValidationData.RemoveAt(nIndex);
                        }

                        history.UnitValidationData.Add(unitValidationData);
                    }
                }
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Add Exception", er);
            }
        }

        /// <summary>
        /// The DeleteCalibration
        /// </summary>
        /// <param name="szSerialNumber">The szSerialNumber<see cref="string"/></param>
        /// <param name="szDate">The szDate<see cref="string"/></param>
        public void DeleteCalibration(string szSerialNumber, string szDate)
        {
            try
            {
                bool bEmpty = false;
                // This exact-match index serves two purposes: it gives the early exit for an
                // unknown serial number, and it is the position removed below if the entry ends up
                // empty.
                int nIndex = mCalibrationHistory.FindIndex(x => x.SerialNumber == szSerialNumber);
                if (nIndex == -1)
                {
                    return;
                }

                foreach (UnitCalibrationHistoryData history in mCalibrationHistory)
                {
                    if (string.Compare(history.SerialNumber, szSerialNumber, true) == 0)
                    {
                        // Every calibration record with this date is removed, not just the first
                        // one.
                        history.UnitCalibrationData.RemoveAll(x => x.IssueDate == szDate);
                        // The entry counts as empty only when both its calibration and validation
                        // lists are empty. For example, removing the last calibration record while
                        // one validation remains keeps the entry.
                        bEmpty = history.UnitCalibrationData.Count == 0 && history.UnitValidationData.Count == 0;
                        break;
                    }
                }
                if (bEmpty)
                {
                    mCalibrationHistory.RemoveAt(nIndex);
                }
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), DeleteCalibration Exception", er);
            }
        }

        /// <summary>
        /// The DeleteValidation
        /// </summary>
        /// <param name="szSerialNumber">The szSerialNumber<see cref="string"/></param>
        /// <param name="szDate">The szDate<see cref="string"/></param>
        public void DeleteValidation(string szSerialNumber, string szDate)
        {
            try
            {
                bool bEmpty = false;
                // This mirrors DeleteCalibration, but removes from the validation list.
                int nIndex = mCalibrationHistory.FindIndex(x => x.SerialNumber == szSerialNumber);
                if (nIndex == -1)
                {
                    return;
                }

                foreach (UnitCalibrationHistoryData history in mCalibrationHistory)
                {
                    if (string.Compare(history.SerialNumber, szSerialNumber, true) == 0)
                    {
                        int nRemoved = history.UnitValidationData.RemoveAll(x => x.IssueDate == szDate);
                        // The emptiness test again checks both lists, so a unit stays listed while
                        // any calibration record remains.
                        bEmpty = history.UnitCalibrationData.Count == 0 && history.UnitValidationData.Count == 0;
                        break;
                    }
                }
                if (bEmpty)
                {
                    mCalibrationHistory.RemoveAt(nIndex);
                }
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), DeleteValidation Exception", er);
            }
        }

        /// <summary>
        /// The Read
        /// </summary>
        /// <param name="szFile">The szFile<see cref="string"/></param>
        /// <param name="data">The data<see cref="CALVERENCalibrationData"/></param>
        /// <returns>The <see cref="bool"/></returns>
        public static bool Read(string szFile, ref CALVERENCalibrationData data)
        {
            try
            {
                // FileShare.ReadWrite lets the file be opened even while another handle has it
                // open for writing.
                FileStream serializationStream = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder is assigned before Deserialize so that it governs how type names in
                // the stream are resolved.
                formatter.Binder = new StoreSerializationBinder();
                // An empty file is not deserialized. The caller's object is left as it was, yet
                // the method still reports success.
                if (serializationStream.Length > 0L)
                {
                    // The caller's reference is replaced only after deserialization succeeds; on
                    // any exception it is untouched and false is returned.
                    data = (CALVERENCalibrationData)formatter.Deserialize(serializationStream);
                }
                serializationStream.Close();
                serializationStream.Dispose();
                return true;
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Read Exception", er);
                return false;
            }
        }

        /// <summary>
        /// The Write
        /// </summary>
        public void Write()
        {
            bool bWritten = true;
            string szFile = string.Empty;
            try
            {
                // The target path comes from the registry rather than a parameter, which is why
                // this overload takes no arguments.
                bool bFound = CALVERENRegistry.Instance.GetCalibrationFile(ref szFile);
                string szTempFile = szFile + ".tmp";
                // Serializing to a side file first means a failure here rethrows before the
                // existing file is touched, so the previous data survives.
                Write(szTempFile);

                if (File.Exists(szFile))
                {
                    // The old file is deleted first because File.Move throws when the destination
                    // already exists.
                    File.Delete(szFile);
                }

                // After the move only the target path remains; the temporary file no longer
                // exists.
                File.Move(szTempFile, szFile);
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Write Exception", er);
                // Clearing the flag stops the finally block from backing up a file that may be
                // missing or stale.
                bWritten = false;
            }
            finally
            {
                if (bWritten)
                {
                    // The backup is taken only after a complete write, delete and move; because it
                    // sits in finally, it still runs after a successful try.
                    Utilities.BackupCreate(szFile);
                }
            }
        }

        /// <summary>
        /// The Write
        /// </summary>
        /// <param name="szFile">The szFile<see cref="string"/></param>
        private void Write(string szFile)
        {
            try
            {
                // FileMode.Create truncates any temporary file left over from an earlier failed
                // attempt.
                FileStream serializationStream = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                new BinaryFormatter().Serialize(serializationStream, this);
                serializationStream.Close();
                serializationStream.Dispose();
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), Write Exception", er);
                // Rethrowing lets the public Write abort before it deletes the current file.
                throw;
            }
        }

        /// <summary>
        /// The GetObjectData
        /// </summary>
        /// <param name="info">The info<see cref="SerializationInfo"/></param>
        /// <param name="ctxt">The ctxt<see cref="StreamingContext"/></param>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These two keys are the whole persisted state, and the serialization constructor
                // reads back the same two.
                info.AddValue("mHeader", mHeader);
                info.AddValue("mCalibrationHistory", mCalibrationHistory);
            }
            catch (Exception er)
            {
                // Failures here are logged but not rethrown, so the formatter may go on to write
                // an object with missing values.
                ExceptionLog.Instance.Write("CALVERENCalibrationData(), GetObjectData Exception", er);
            }
        }

        #endregion - Public Methods -

        #region - Public Properties -

        /// <summary>
        /// Gets or sets the Header
        /// </summary>
        public HeaderData Header { get => mHeader; set => mHeader = value; }

        /// <summary>
        /// Gets or sets the CalibrationHistory
        /// </summary>
        public List<UnitCalibrationHistoryData> CalibrationHistory { get => mCalibrationHistory; set => mCalibrationHistory = value; }

        #endregion - Public Properties -
    }
}
