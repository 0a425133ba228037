/*
 * Writes string settings into the unnamed default value of registry keys that the class holds in
 * fields, opens or creates subkeys, copies a folder tree and hands out one shared instance. Each
 * setter succeeds only after its key field has been given a non-null key elsewhere in the class.
 * Each setter returns false, without writing, while that field is null. Each setter also returns
 * false, after logging, when the write throws. The ref overloads of OpenOrCreateRegistryKey return
 * the opened or created key to the caller, and the copy helper swallows every error.
 */
using System;
using Microsoft.Win32;

namespace GartaLor.CALVERENRegistry
{
    public partial class CALVERENRegistry
    {

        /// <summary>
        /// Writes szDeliveryAddress as the default value, whose name is "", of m_pDeliveryAddress.
        /// A null argument makes RegistryKey.SetValue throw ArgumentNullException, which is logged
        /// and returned as false, as is any failure of a key not opened for writing.
        /// </summary>
        public bool SetDeliveryAddress(string szDeliveryAddress)
        {
            try 
            { 
                if(m_pDeliveryAddress == null) 
                {return false; } 
                    m_pDeliveryAddress.SetValue("", szDeliveryAddress); 
                    return true; 
            
            }  
            catch(Exception e)      
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Delivery Address: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Same guard, write and log-then-false pattern as SetDeliveryAddress, applied to the
        /// delete-survey-data key.
        /// </summary>
        public bool SetDeleteSurveyData(string szDelete) 
        { 
            try 
            { 
                if(m_mrxKeyFormatDeleteSurveyData == null) 
                { return false; } 
                m_mrxKeyFormatDeleteSurveyData.SetValue("", szDelete); return true;
            } 
            catch (Exception e) 
            { 
            GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Delete Survey Data: ", e); 
            return false; 
            } 
        }

        /// <summary>
        /// Same pattern, for the date format key; the string is stored as given, with no check of
        /// its contents.
        /// </summary>
        public bool SetDateFormat(string szFormat) 
        { 
            try 
            { 
                if (m_mrxKeyFormatDate == null) 
                { 
                return false; 
                } 
        
                m_mrxKeyFormatDate.SetValue("", szFormat); 
                return true; 
                } 
                catch (Exception e) 
                { 
                    GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Date Format Error: ", e); 
                    return false; 
                }
        } 

        /// <summary>
        /// Same pattern, for the depth format key.
        /// </summary>
        public bool SetDepthFormat(string szFormat) 
        { 
            try
            { 
                if (m_mrxKeyFormatDepth == null) 
                { 
                    return false; 
                } 
        
                m_mrxKeyFormatDepth.SetValue("", szFormat); 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Depth Format Error: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Same pattern, for the time zone key; szZone is not checked against any list of known
        /// zones.
        /// </summary>
        public bool SetTimeZone(string szZone) 
        { 
            try 
            { 
                if (m_mrxKeyFormatTimeZone == null) 
                    return false; 
            
                m_mrxKeyFormatTimeZone.SetValue("", szZone); 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Time Zone Error: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Same pattern, for the support email key; the address is not validated.
        /// </summary>
        public bool SetSupportEmail(string szEmail) 
        { 
            try 
            { 
                if (m_mrxKeySupportEmail == null) 
                    return false; 
            
                m_mrxKeySupportEmail.SetValue("", szEmail); 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Support Email Error: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Same pattern, for the mail server key.
        /// </summary>
        public bool SetMailServer(string szServer) 
        { 
            try 
            { 
                if (m_mrxKeyMailServer == null) 
                    return false; 
            
                m_mrxKeyMailServer.SetValue("", szServer); 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Mail Server Error: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Same pattern, for the configuration upgrade key.
        /// </summary>
        public bool SetConfigurationUpgrade(string szValue) 
        { 
            try 
            { 
                if (m_mrxKeyConfigurationUpgrade == null) 
                    return false; 
            
                m_mrxKeyConfigurationUpgrade.SetValue("", szValue); 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("Set Configuration Upgrade Error: ", e); 
                return false; 
            } 
        }
           
        /// <summary>
        /// Only tests whether szKeyName can be opened for writing under hMRX, and never creates it.
        /// It returns false for a missing key, and the opened key is not handed back. A null hMRX
        /// or a denied access throws, which is logged and returned as false.
        /// </summary>
        private bool OpenOrCreateRegistryKey(RegistryKey hMRX, string szKeyName) 
        { 
            try 
            { 
                RegistryKey myRegKey = hMRX.OpenSubKey(szKeyName, true); 
                if (myRegKey == null) 
                { 
                    return false; 
                } 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("OpenOrCreateRegistryKey Exception: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Opens szKeyName writable, or creates it when the open returns null, and passes the key
        /// back through hKey. On false, hKey may be null or keep the value from before the
        /// exception, so callers should test the return value first.
        /// </summary>
        private bool OpenOrCreateRegistryKey(RegistryKey hMRX, ref RegistryKey hKey, string szKeyName) 
        { 
            try 
            { 
                hKey = hMRX.OpenSubKey(szKeyName, true); 
                if (hKey == null) 
                { 
                    hKey = hMRX.CreateSubKey(szKeyName); 
                } 
        
                if (hKey == null) 
                    return false; 
                return true;
            }
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("OpenOrCreateRegistryKey Exception: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// szValue becomes the default value only when the key is newly created. For example, if
        /// the key already exists holding "X", a call with "Y" returns true and leaves "X" in
        /// place.
        /// </summary>
        private bool OpenOrCreateRegistryKey(RegistryKey hMRX, ref RegistryKey hKey, string szKeyName, string szValue) 
        { 
            try 
            { 
                hKey = hMRX.OpenSubKey(szKeyName, true);
                if (hKey == null) 
                {
                    hKey = hMRX.CreateSubKey(szKeyName);
                    if (hKey != null)
                        hKey.SetValue("", szValue); 
                } 
        
                if (hKey == null) 
                    return false; 
                return true; 
            } 
            catch (Exception e) 
            { 
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write("OpenOrCreateRegistryKey Exception: ", e); 
                return false; 
            } 
        }

        /// <summary>
        /// Recursively copies the files and subfolders of szSourceFolder into szDestinationFolder
        /// and reports nothing. An empty destination string fails the index check, which the outer
        /// catch swallows, so nothing is copied.
        /// </summary>
        public void copyDirectory(string szSourceFolder, string szDestinationFolder)
        {
            try
            {
                // The trailing separator lets a plain concatenation build child paths. For
                // example, "out" becomes "out\" on Windows, and "out\" plus "a.txt" gives
                // "out\a.txt".
                if (szDestinationFolder[szDestinationFolder.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                    szDestinationFolder += System.IO.Path.DirectorySeparatorChar;
                if (!System.IO.Directory.Exists(szDestinationFolder))
                {
                    System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(szDestinationFolder);
                }
                // Entries come back as full paths, including both files and directories.
                // GetFileName then takes the last segment, which names the copy under the
                // destination.
                string[] szFileEntries = System.IO.Directory.GetFileSystemEntries(szSourceFolder);
                foreach (string szFileName in szFileEntries)
                {
                    // The per-entry catch lets one failure skip only that entry. One such failure
                    // is File.Copy with overwrite false hitting an existing target file.
                    try
                    {
                        // Sub directories
                        if (System.IO.Directory.Exists(szFileName))
                            copyDirectory(szFileName, szDestinationFolder + System.IO.Path.GetFileName(szFileName));
                        // Files in directory
                        else
                            System.IO.File.Copy(szFileName, szDestinationFolder + System.IO.Path.GetFileName(szFileName), false);
                    }
                    catch
                    {

                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Creates the instance on the first read and returns that same object on every later read.
        /// </summary>
        public static CALVERENRegistry Instance 
        { 
            get 
            { 
                if (instance == null) 
                { 
                    instance = new CALVERENRegistry(); 
                } 
                return instance; 
            } 
        }
    }
}
