/*
 * Keeps a binary-serialized store of menu configuration entries together with a header, and reads
 * and writes it as one file. Entries are keyed by the pair of Name and RDMDisplay, compared
 * case-sensitively. AddMenuData, DeleteSetting and RenameSetting each find an entry by that pair,
 * while NameExists checks Name alone. The static Read loads an instance from a given path. The
 * public Write takes the path from the registry, replaces the file and then asks Utilities for a
 * backup. Almost every method logs its exceptions to the shared ExceptionLog instead of passing
 * them on.
 */
using GartaLor.ExceptionLog;
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using System.Collections.Generic;

using GartaLor.CommonData;
using GartaLor.Utilities;
using GartaLor.CALVERENRegistry;

namespace GartaLor.CALVERENOptionData
{
	#region USERCONFIGURATIONOPTIONDATA
	[Serializable]
	public class CALVERENOptionData : ISerializable
	{
		#region MEMBERS
		private HeaderData mHeader;
		#endregion
		/// <summary>
		/// Holds the entries in insertion order; AddMenuData keeps each Name and RDMDisplay pair
		/// unique, but the MenuData setter can put in any list.
		/// </summary>
		private List<MenuConfigurationValue> mMenuData;
		#region CONSTRUCTION
		public CALVERENOptionData()
		{
			try
			{
				// A fresh instance starts with this header and an empty list, so a store created
				// in code can be written right away.
				mHeader = new HeaderData("option", 1, 0);
				mMenuData = new List<MenuConfigurationValue>();
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::CALVERENOptionData", ex);
			}
		}
        /*====================================================================*/
		public CALVERENOptionData(SerializationInfo info, StreamingContext ctxt)
		{
			try
			{
				// The keys "Header" and "MenuData" must match those written in GetObjectData, or
				// GetValue throws here.
				mHeader = (HeaderData)info.GetValue("Header", typeof(HeaderData));
				mMenuData = (List<MenuConfigurationValue>)info.GetValue("MenuData", typeof(List<MenuConfigurationValue>));
			}
			catch (System.Exception ex)
			{
				ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::CALVERENOptionData", ex);
				// Rethrowing makes deserialization fail as a whole instead of returning an object
				// with null fields; Read catches this and returns false.
				throw;
			}
		}
		#endregion
        /*====================================================================*/
        public bool NameExists(string szName)
        {
            try
            {
                // Matches on Name alone, so an entry counts whatever its RDMDisplay is; a null
                // list is caught and reported as false.
                return (mMenuData.FindIndex( item => (item.Name == szName)) != -1) ? true : false;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::NameExists", ex);
                return false;
            }
        }
        /*====================================================================*/
        public void Clear()
        {
            try
            {
                mMenuData.Clear();
            }
            catch (System.Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::Clear", ex);
            }
        }
        /*====================================================================*/
        public void Debug()
        {
            Console.WriteLine("CALVERENOptionData::Count : {0}", mMenuData.Count);
        }
		#region SERIALISATION
        /*====================================================================*/
        public static bool Read(string szFile, ref CALVERENOptionData data)
        {
            try
            {
                FileStream fileStream = new FileStream(szFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The binder is set only on the read side, where it picks the types the stored
                // data is mapped to.
                binaryFormatter.Binder = new StoreSerializationBinder();
                // An empty file leaves the caller's data untouched and still returns true, so an
                // empty store reads the same as a fresh instance.
                if (fileStream.Length > 0)
                {
                    data = (CALVERENOptionData)binaryFormatter.Deserialize(fileStream);
                }
                fileStream.Close();
                fileStream.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::Read", ex);
                return false;
            }
        }
        /*====================================================================*/
        public void Write()
        {
            bool bExceptionOccurred = true;
            string szOptionFile = string.Empty;
            try
            {
                bool bResult;
                // If the lookup leaves the path empty, File.Exists is false and the FileStream in
                // the private Write throws, which ends up in the catch below.
                bResult = CALVERENRegistry.CALVERENRegistry.Instance.GetOptionFile(ref szOptionFile);
                if (File.Exists(szOptionFile) == true)
                {
                    // FileMode.Create in the private Write would also truncate, but deleting first
                    // means a failed write leaves no old file under this name.
                    File.Delete(szOptionFile);
                }
                // The private overload rethrows after logging, so a failed write is logged twice
                // and skips the backup.
                Write(szOptionFile);
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::Write", exception);
                // The flag ends up true only when the whole write succeeded, so the backup is made
                // only after a good write.
                bExceptionOccurred = false;
            }
            finally
            {
                if (bExceptionOccurred == true)
                {
                    bool bBackedUp = Utilities.Utilities.BackupCreate(szOptionFile);
                }
            }
        }
        /*====================================================================*/
        private void Write(string szOptionFilename)
        {
            try
            {
                FileStream fileStream = new FileStream(szOptionFilename, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                // The formatter calls GetObjectData on this instance, so only the header and the
                // list reach the file.
                binaryFormatter.Serialize(fileStream, this);
                fileStream.Close();
                fileStream.Dispose();
            }
            catch (Exception exception)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::Write", exception);
                throw;
            }
        }
        /*====================================================================*/
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("Header", mHeader);
                info.AddValue("MenuData", mMenuData);
            }
            catch (System.Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::GetObjectData", ex);
            }
        }
		#endregion
		#region PROPERTIES
        /*====================================================================*/
		public HeaderData Header
		{
			get { return mHeader; }
			set { mHeader = value; }
		}
        /*====================================================================*/
		public List<MenuConfigurationValue> MenuData
		{
			get { return mMenuData; }
			set { mMenuData = value; }
		}
		#endregion
        /*====================================================================*/
        public void AddMenuData(MenuConfigurationValue data)
        {
            int nIndex;
            try
            {
                // String.Compare with false is a case-sensitive, culture-aware check, so "Menu"
                // and "menu" are two different entries.
                nIndex = mMenuData.FindIndex(item => ((String.Compare(item.Name, data.Name, false) == 0) && (String.Compare(item.RDMDisplay, data.RDMDisplay, false) == 0)));
                if (nIndex == -1)
                {
                    // A second add of the same pair is ignored silently, and the entry already
                    // stored is kept.
                    mMenuData.Add(data);
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::AddMenuData", ex);
            }
        }
        /*====================================================================*/
        public void DeleteSetting(string szName, string szRDMDisplay)
        {
            int nIndex;
            try
            {
                // Only the first matching entry is removed; when no entry matches, FindIndex gives
                // -1 and nothing is changed.
                nIndex = mMenuData.FindIndex(item => ((String.Compare(item.Name, szName, false) == 0) && (String.Compare(item.RDMDisplay, szRDMDisplay, false) == 0)));
                if (nIndex >= 0)
                { 
                    mMenuData.RemoveAt(nIndex);
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::DeleteSetting", ex);
            }
        }
        /*====================================================================*/
        public void RenameSetting(string szName, string szRDMDisplay, string szNewName)
        {
            int nIndex;
            try
            {
                nIndex = mMenuData.FindIndex(item => ((String.Compare(item.Name, szName, false) == 0) && (String.Compare(item.RDMDisplay, szRDMDisplay, false) == 0)));
                if (nIndex >= 0)
                {
                    // Only Name is replaced, and the new pair is not checked against other
                    // entries, so a rename can produce two entries with the same pair.
                    mMenuData[nIndex].Name = szNewName;
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("CALVERENOptionData::RenameSetting", ex);
            }
        }
        /*====================================================================*/
	}
	#endregion
}
