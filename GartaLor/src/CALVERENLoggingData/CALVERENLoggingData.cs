/*
 * Holds a unit's log records as a list of UnitLoggingData behind a HeaderData, and saves them to
 * or loads them from one binary file per serial number in the logs subfolder of the registry's
 * data folder. The two fields are serialized by hand under the names "Header" and
 * "UnitLoggingData", so GetObjectData and the serialization constructor must use the same keys.
 * Add keeps only records with a valid RTC date whose date and time are not already present. Write
 * deletes the old file, serializes through WriteDate and then makes a backup. Most methods log
 * exceptions and return a fallback, but the serialization constructor and WriteDate rethrow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using GartaLor.CommonData;
using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;
using GartaLor.Utilities;

namespace GartaLor.CALVERENLoggingData
{
    /// <summary>
    /// Because the class implements ISerializable, BinaryFormatter calls GetObjectData to write it
    /// and the (SerializationInfo, StreamingContext) constructor to read it back.
    /// </summary>
    [Serializable]
    public class CALVERENLoggingData : ISerializable
    {
        HeaderData mHeader;
        /// <summary>
        /// Records stay in the order they were added; the Add methods allow one record per date and
        /// time pair.
        /// </summary>
        List<UnitLoggingData> mUnitLoggingData;

        public CALVERENLoggingData()
        {
            try
            {
                mHeader = new HeaderData("CALVERENLoggingData", 1, 0);
                mUnitLoggingData = new List<UnitLoggingData>();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.CALVERENLoggingData", ex);
            }
        }

        /// <summary>
        /// The rethrow makes Deserialize fail, so Read returns false and leaves the caller's object
        /// as it was.
        /// </summary>
        public CALVERENLoggingData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mHeader         = (HeaderData)info.GetValue("Header", typeof(HeaderData));
                mUnitLoggingData = (List<UnitLoggingData>)info.GetValue("UnitLoggingData", typeof(List<UnitLoggingData>));
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.CALVERENLoggingData", ex);
                throw;
            }
        }

        /// <summary>
        /// Only the records are removed; the header stays.
        /// </summary>
        public void Clear()
        {
            try
            {
                mUnitLoggingData.Clear();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.Clear", ex);
            }
        }

        /// <summary>
        /// The serial is trimmed of NUL characters and spaces at both ends, and then every
        /// "CALVEREN" in it is removed. For example "CALVEREN1234\0\0" trims to "CALVEREN1234",
        /// becomes "1234" and gives "&lt;data folder&gt;\logs\1234.log". A null serial throws
        /// inside the try and yields an empty string.
        /// </summary>
        public static string FileName(string szSerialNumber)
        {
            try
            {
                string szDataFolder = string.Empty;
                bool bResult = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szDataFolder);
                string szSerialNumberNoSpaces = szSerialNumber.Trim(new Char[] { '\0', ' ' }).Replace("CALVEREN", string.Empty);
                string szFile = szDataFolder + @"\logs\" + szSerialNumberNoSpaces + ".log";
                return szFile;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.FileName", ex);
                return string.Empty;
            }
        }
        /// <summary>
        /// Returns the full paths of the .log files; a missing or unreadable folder gives an empty
        /// array.
        /// </summary>
        public string[] SerialNumberFiles()
        {
            try
            {
                string szDataFolder = string.Empty;
                bool bResult        = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szDataFolder);
                string szFolder     = szDataFolder + @"\logs";
                string [] files     = Directory.GetFiles(szFolder, "*.log");
                return files;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.SerialNumberCount", ex);
                return new string[] { };
            }
        }
        /// <summary>
        /// Returns -1 on failure, so callers can tell an error from an empty folder, which gives 0.
        /// </summary>
        public int SerialNumberCount()
        {
            try
            {
                string szDataFolder   = string.Empty;
                bool bResult          = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szDataFolder);
                string szFolder       = szDataFolder + @"\logs";
                string[] files        = Directory.GetFiles(szFolder, "*.log");
                return files.Length;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.SerialNumberCount", ex);
                return -1;
            }
        }
        /// <summary>
        /// A record counts as a duplicate when its date and time both equal an existing record's,
        /// including one added earlier from the same list. If an exception stops the loop, the
        /// records added before it remain.
        /// </summary>
        public void Add(List<UnitLoggingData> unitLoggingData)
        {
            try
            {
                foreach (UnitLoggingData data in unitLoggingData)
                {
                    if (data.RtcData.Date.IsValid())
                    {
                        if (mUnitLoggingData.FindIndex(ndx => ((ndx.RtcData.Date == data.RtcData.Date) && (ndx.RtcData.Time == data.RtcData.Time))) == -1)
                        {
                            mUnitLoggingData.Add(data);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.Add", ex);
            }
        }
        /// <summary>
        /// Same checks as the list overload, for a single record.
        /// </summary>
        public void Add(UnitLoggingData unitLoggingData)
        {
            try
            {
                if (unitLoggingData.RtcData.Date.IsValid())
                {
                    if (mUnitLoggingData.FindIndex(ndx => ((ndx.RtcData.Date == unitLoggingData.RtcData.Date) && (ndx.RtcData.Time == unitLoggingData.RtcData.Time))) == -1)
                    {
                        mUnitLoggingData.Add(unitLoggingData);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.Add", ex);
            }
        }
        /// <summary>
        /// Each string is compared with a record's date formatted in the registry's date format, so
        /// every record of that day is removed whatever its time. The result reports whether the
        /// list is now empty, not whether anything was removed.
        /// </summary>
        public bool Delete(List<string> szDates)
        {
            try
            {
                DateFormat dateFormat = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();
                bool bResult = false;        
                foreach (string szDate in szDates)
                {
                    mUnitLoggingData.RemoveAll(ndx => ndx.RtcData.Date.ConvertDateToString(dateFormat) == szDate);                    
                }
                bResult = mUnitLoggingData.Count == 0;
                return bResult;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.Delete", ex);
                return false;
            }
        }
        /// <summary>
        /// Each pair selects the first record whose date equals Item1 and whose time, as text from
        /// AsString, equals Item2. An exception ends the loop, and the records changed before it
        /// keep the new description.
        /// </summary>
        public void UpdateLogReference(List<Tuple<Date, string>> dateTimeList, string szNewReference)
        {
            try
            {
                foreach (Tuple<Date, string> dateTimeItem in dateTimeList)
                {
                    UnitLoggingData unit = mUnitLoggingData.Find(ndx => ((ndx.RtcData.Date == dateTimeItem.Item1) && (ndx.RtcData.Time.AsString() == dateTimeItem.Item2)));
                    unit.UserData.Description = szNewReference;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENMonitorData..CALVERENMonitorData.UpdateLogReference", ex);
            }
        }
        /// <summary>
        /// An empty file is not deserialized: data keeps what the caller passed in and the method
        /// still returns true. FileShare.ReadWrite lets the file be opened even while another
        /// stream has it open for writing.
        /// </summary>
        public static bool Read(string szFile, ref CALVERENLoggingData data)
        {
            try
            {
                FileStream fs = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter formatter = new BinaryFormatter();
                // Type lookups during deserialization go through StoreSerializationBinder.
                formatter.Binder = new StoreSerializationBinder();
                if (fs.Length>0)
                    data = (CALVERENLoggingData)formatter.Deserialize(fs);
                fs.Close();
                fs.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingDat.Read", ex);
                return false;
            }
        }
        /// <summary>
        /// The backup is made only when both the delete and the write finish without an exception.
        /// </summary>
        public void Write(string szFile)
        {
            bool bWriteStatus = true;
            try
            {
                if (File.Exists(szFile))
                    File.Delete(szFile);

                WriteDate(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.Write", ex);
                bWriteStatus = false;
            }
            finally
            {
                if (bWriteStatus)
                {
                    bool bBackup = Utilities.Utilities.BackupCreate(szFile);
                }
            }
        }
        /// <summary>
        /// FileMode.Create truncates any existing file. The rethrow lets Write see the failure and
        /// skip the backup.
        /// </summary>
        private void WriteDate(string szFile)
        {
            try
            {
                FileStream fs = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(fs, this);
                fs.Close();
                fs.Dispose();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.WriteData", ex);
                throw;
            }
        }
        /// <summary>
        /// These keys must match the ones the serialization constructor reads.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Header", mHeader);
                info.AddValue("UnitLoggingData", mUnitLoggingData);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write(".CALVERENLoggingData.GetObjectData", ex);
            }
        }

        public HeaderData Header
        {
            get
            {
                return mHeader;
            }
            set
            {
                mHeader = value;
            }
        }
        /// <summary>
        /// The getter returns the live list, so changes made through it bypass the date and
        /// duplicate checks in Add.
        /// </summary>
        public List<UnitLoggingData> UnitLoggingData
        {
            get
            {
                return mUnitLoggingData;
            }
            set
            {
                mUnitLoggingData = value;
            }
        }
    }
}
