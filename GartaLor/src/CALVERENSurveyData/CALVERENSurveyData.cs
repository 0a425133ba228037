/*
 * Keeps a header and a list of per-unit survey records, and stores them as one binary file per
 * serial number in a data folder read from the registry. Records come in through Add, which gives
 * undated records consecutive one-second timestamps and skips repeats of dated ones. Delete,
 * UpdateSurveyReference and UpdateGpsDistance find records by date, time text and description.
 * Read deserializes a file into the caller's reference, and Write replaces the file and then makes
 * a backup. Most methods log exceptions and return a fallback; the deserializing constructor and
 * Write_p rethrow instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;

using GartaLor.CommonData;
using GartaLor.CALVERENRegistry;
using GartaLor.ExceptionLog;
using GartaLor.Utilities;

namespace GartaLor.CALVERENSurveyData
{
    /// <summary>
    /// Serialization runs through ISerializable: GetObjectData writes two keyed entries and the
    /// (SerializationInfo, StreamingContext) constructor reads them back, so the key strings on
    /// both sides must stay identical.
    /// </summary>
    [Serializable]
    public class CALVERENSurveyData : System.Runtime.Serialization.ISerializable
    {
        HeaderData                      mHeader;
        List<UnitSurveyData>            mUnitSurveyData;

        public CALVERENSurveyData()
        {
            try
            {
                // A new instance is tagged with the name and version numbers 1, 0; a deserialized
                // instance keeps whatever header was stored in the file instead.
                mHeader             = new HeaderData("CALVERENSurveyData", 1, 0);
                mUnitSurveyData     = new List<UnitSurveyData>();
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - CALVERENSurveyData(...)", e);
            }
        }

        /// <summary>
        /// This constructor rethrows after logging, so a bad or mismatched file reaches Read's
        /// handler, which logs it and returns false rather than yielding a half-built object.
        /// </summary>
        public CALVERENSurveyData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mHeader         = (HeaderData)              info.GetValue("mHeader",            typeof(HeaderData));
                // The list is stored under the key "CALVERENSurveyData", not under its field name;
                // GetObjectData must use the same key.
                mUnitSurveyData = (List<UnitSurveyData>)    info.GetValue("CALVERENSurveyData",      typeof(List<UnitSurveyData>));
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - CALVERENSurveyData(...)", e);
                throw;
            }
        }

        public void Clear()
        {
            try
            {
                mUnitSurveyData.Clear();
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Clear()", e);
            }
        }

        /// <summary>
        /// Builds the full path as data folder, backslash, normalized serial and ".mrs".
        /// Normalization trims NUL and space characters from both ends, then removes inner spaces,
        /// so " AB 12\0" becomes "AB12" and the result is "&lt;folder&gt;\AB12.mrs".
        /// </summary>
        public static string FileName(string szSerialNumber)
        {
            try
            {
                string      szPath = string.Empty;
                bool        status = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                string      szSN = szSerialNumber.Trim('\0', ' ').Replace(" ", string.Empty);
                string      szFileName = szPath + "\\" + szSN + ".mrs";

                return      szFileName;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - FileName(...)", e);

                return      string.Empty;
            }
        }

        /// <summary>
        /// Applies the same normalization as FileName, so it looks for exactly the file FileName
        /// would name. Any exception, such as a missing folder, also gives false, the same as a
        /// missing file.
        /// </summary>
        public bool SerialNumberExists(string szSerialNumber)
        {
            try
            {
                string      szPath = string.Empty;
                bool        status = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                string      szDataFilesPath = szPath;
                string      szSN = szSerialNumber.Trim('\0', ' ').Replace(" ", string.Empty);
                string[]    files = Directory.GetFiles(szDataFilesPath, szSN + ".mrs");

                return      files.Length > 0;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - SerialNumberExists(...)", e);
                return      false;
            }
        }

        /// <summary>
        /// Returns the full paths of every ".mrs" file in the data folder, or an empty array if the
        /// lookup throws.
        /// </summary>
        public string[] SerialNumberFiles()
        {
            try
            {
                string      szPath = string.Empty;
                bool        status = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                string      szDataFilesPath = szPath;
                string[]    files = Directory.GetFiles(szDataFilesPath, "*.mrs");
                
                return      files;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - SerialNumberFiles()", e);

                return      new string[0] { };
            }
        }

        /// <summary>
        /// Returns -1 on error, so callers can tell a failed lookup from a folder with no data
        /// files.
        /// </summary>
        public int SerialNumberCount()
        {
            try
            {
                string      szPath = string.Empty;
                bool        status = CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szPath);
                string      szDataFilesPath = szPath;
                string[]    files = Directory.GetFiles(szDataFilesPath, "*.mrs");
                
                return      files.Length;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - SerialNumberCount()", e);

                return      -1;
            }
        }

        /// <summary>
        /// Returns how many records were appended. If an exception occurs, records already appended
        /// stay in the list, but the method returns 0.
        /// </summary>
        public int Add(List<UnitSurveyData> unitSurveyData, string szSurveyDescription, DateTime dateTime)
        {
            try
            {
                int     cnt = 0;

                foreach(UnitSurveyData surveyData in unitSurveyData)
                {
                    // The description is overwritten before the duplicate check, so the check
                    // compares the new description, and records that end up skipped are still
                    // changed.
                    surveyData.UserData.Description = szSurveyDescription;

                    if(surveyData.RtcData.Date.IsValid() && surveyData.RtcData.Time.IsValid())
                    {
                        // A dated record counts as a repeat only when date, time, description and
                        // LogID all match a stored record.
                        if(mUnitSurveyData.FindIndex(item => item.RtcData.Date == surveyData.RtcData.Date && item.RtcData.Time == surveyData.RtcData.Time && item.UserData.Description == surveyData.UserData.Description && item.LocatorData.LogID == surveyData.LocatorData.LogID) != -1)
                            continue;

                        mUnitSurveyData.Add(surveyData);
                        ++cnt;
                        continue;
                    }

                    // Undated records get the caller's timestamp and are appended without a repeat
                    // check. Day, month and time parts are cast to byte and the year to Int16.
                    surveyData.RtcData.Date     = new Date((byte)dateTime.Day, (byte)dateTime.Month, (Int16)dateTime.Year);
                    surveyData.RtcData.Time     = new Time((byte)dateTime.Hour, (byte)dateTime.Minute, (byte)dateTime.Second);
                    // Each undated record advances the local copy by one second. For example,
                    // three undated records starting at 10:00:00 get 10:00:00, 10:00:01 and
                    // 10:00:02. The caller's DateTime is unchanged because it is passed by value.
                    dateTime                    = dateTime.AddSeconds(1.0);

                    mUnitSurveyData.Add(surveyData);
                    ++cnt;
                }
                
                return cnt;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Add", e);
                return 0;
            }
        }

        /// <summary>
        /// Each tuple is (date, time text as produced by Time.AsString, description). Returns true
        /// only when no records remain, so the caller can tell the store is now empty; an exception
        /// gives false.
        /// </summary>
        public bool Delete(List<Tuple<Date, string, string>> dateTimeList)
        {
            try
            {
                bool    empty = false;

                foreach(Tuple<Date, string, string> dateTime in dateTimeList)
                {
                    // RemoveAll drops every record matching the tuple, not just the first.
                    mUnitSurveyData.RemoveAll(item => item.RtcData.Date == dateTime.Item1 && item.RtcData.Time.AsString() == dateTime.Item2 && item.UserData.Description == dateTime.Item3);
                }

                empty = mUnitSurveyData.Count == 0;

                return empty;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Delete", e);

                return      false;
            }
        }

        /// <summary>
        /// Uses the same (date, time text, description) key as Delete, but Find changes only the
        /// first matching record for each tuple.
        /// </summary>
        public void UpdateSurveyReference(List<Tuple<Date, string, string>> dateTimeList, string szNewReference)
        {
            try
            {
                foreach(Tuple<Date, string, string> dateTime in dateTimeList)
                {
                    mUnitSurveyData.Find(item => item.RtcData.Date == dateTime.Item1 && item.RtcData.Time.AsString() == dateTime.Item2 && item.UserData.Description == dateTime.Item3).UserData.Description = szNewReference;
                }
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - UpdateSurveyReference", e);
            }
        }

        /// <summary>
        /// Only the first record matching date, time text and reference gets the new distance.
        /// </summary>
        public void UpdateGpsDistance(Date date, string szTime, string szSurveyReference, double dGpsDistance)
        {
            try
            {
                mUnitSurveyData.Find(item => item.RtcData.Date == date && item.RtcData.Time.AsString() == szTime && item.UserData.Description == szSurveyReference).GpsDistance = dGpsDistance;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - UpdateGpsDistance(...)", e);
            }
        }

        /// <summary>
        /// On success, data is replaced by the deserialized object. A zero-length file leaves data
        /// unchanged but still returns true. Any open or deserialize failure returns false.
        /// </summary>
        public static bool Read(string szFile, ref CALVERENSurveyData data)
        {
            try
            {
                // FileShare.ReadWrite lets the file be read while another handle has it open for
                // writing.
                FileStream              file = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter         formatter = new BinaryFormatter();
                // The binder decides which types the formatter resolves while reading the stream.
                formatter.Binder        = new StoreSerializationBinder();

                if(file.Length > 0)
                {
                    data = (CALVERENSurveyData)formatter.Deserialize(file);
                }

                file.Close();
                file.Dispose();

                return true;
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Read(...)", e);
                return false;
            }
        }

        /// <summary>
        /// Write_p rethrows its exceptions, so success is cleared and no backup is taken of a
        /// failed write.
        /// </summary>
        public void Write(string szFile)
        {
            bool    success = true;

            try
            {
                // Deleting first means the new file is built from scratch; if serialization then
                // fails, the previous file is already gone.
                if(File.Exists(szFile))
                    File.Delete(szFile);

                Write_p(szFile);
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Write(...)", e);
                success = false;
            }
            finally
            {
                if(success)
                {
                    // The backup is taken only after a successful write, and its result is not
                    // acted on.
                    bool    backupSuccess = Utilities.Utilities.BackupCreate(szFile);
                }
            }
        }

        void Write_p(string szFile)
        {
            try
            {
                // FileMode.Create creates the file or truncates an existing one before the
                // formatter writes to it.
                FileStream              file = new FileStream(szFile, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryFormatter         formatter = new BinaryFormatter();

                // The formatter calls GetObjectData on this object to collect the keyed entries it
                // writes.
                formatter.Serialize(file, this);

                file.Close();
                file.Dispose();
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - Write_p(...)", e);
                throw;
            }
        }

        //  Populates a System.Runtime.Serialization.SerializationInfo with
        //  the data needed to serialize the target object
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // The keys written here must match those read in the deserializing constructor.
                info.AddValue("mHeader",            mHeader);
                info.AddValue("CALVERENSurveyData",      mUnitSurveyData);
            }
            catch(Exception               e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENSurveyData.cs - GetObjectData(...)", e);
            }
        }

        public HeaderData Header
        {
            get         { return mHeader; }
            set         { mHeader = value; }
        }

        public List<UnitSurveyData> UnitSurveyData
        {
            get         { return mUnitSurveyData; }
            set         { mUnitSurveyData = value; }
        }
    }
}
