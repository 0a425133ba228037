/*
 * Reads and writes string settings held in the unnamed default value of registry keys that the
 * class keeps as fields, such as m_mrxKeyFormatDate, m_PasswordKey and the m_KmlSurveyExport…
 * handles. Those handles are never opened here, so the rest of the class must set them before
 * these calls can succeed. Each bool method catches every exception, logs it through
 * ExceptionLog.ExceptionLog.Instance under an "MRXRegistry …" tag and returns false, and a null
 * handle also ends in false. The string getters copy a value into a ref argument, and two typed
 * getters pass that text on to Depth.GetFormat and Date.GetFormat. The setters store their
 * argument as given, except that SetPassword may first run it through
 * Encryption.Encryption.EncryptPassword and the operator and export-format setters turn null into
 * an empty string.
 */
using System;
using Microsoft.Win32;
using System.Web.Services.Protocols;
using GartaLor.ExceptionLog;
using GartaLor.CommonData;
using GartaLor.Encryption;
using System.Windows.Forms;

namespace GartaLor.CALVERENRegistry
{
    public partial class CALVERENRegistry
    {
        /// <summary>
        /// Reads the default value of m_mrxKeyFormatDeleteSurveyData into szDelete. The caller's
        /// string is only overwritten on success, so after a false return it still holds whatever
        /// it held before the call. A caller can therefore pre-load a default and rely on it
        /// surviving a failed read.
        /// </summary>
        public bool GetDeleteSurveyData(ref string szDelete)
        {
            try
            {
                // A null handle means the key is not available to this instance; returning false
                // here avoids both an exception and a log entry for that case.
                if (m_mrxKeyFormatDeleteSurveyData == null)
                {
                    return false;
                }

                // GetValue("") reads the unnamed default value and yields null when none is set,
                // and Convert.ToString turns null into an empty string. So a key that exists but
                // has no default value gives szDelete == "" with a true result, and a stored DWORD
                // of 1 comes back as the text "1".
                szDelete = Convert.ToString(m_mrxKeyFormatDeleteSurveyData.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                // Catches failures such as a closed or inaccessible key. The tag is the text that
                // identifies this call in the exception log, and false tells the caller that
                // nothing was read.
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetDeleteSurveyData", e);
                return false;
            }
        }

        /// <summary>
        /// Same contract as GetDeleteSurveyData, reading m_mrxKeyFormatDate; the parameterless
        /// GetDateFormat() below builds its enum result on this text.
        /// </summary>
        public bool GetDateFormat(ref string szFormat)
        {
            try
            {
                if (m_mrxKeyFormatDate == null)
                {
                    return false;
                }

                szFormat = Convert.ToString(m_mrxKeyFormatDate.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetDateFormat", e);
                return false;
            }
        }

        /// <summary>
        /// String form of the depth format held in m_mrxKeyFormatDepth; the parameterless overload
        /// below hands this text to the parser.
        /// </summary>
        public bool GetDepthFormat(ref string szFormat)
        {
            try
            {
                if (m_mrxKeyFormatDepth == null)
                {
                    return false;
                }

                szFormat = Convert.ToString(m_mrxKeyFormatDepth.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetDepthFormat", e);
                return false;
            }
        }

        /// <summary>
        /// Converts the stored depth text to a DepthFormat via Depth.GetFormat. When the handle is
        /// null, the string getter returns false and szFormat stays "", so Depth.GetFormat receives
        /// an empty string and its own rules decide the result.
        /// </summary>
        public DepthFormat GetDepthFormat()
        {
            try
            {
                string szFormat = string.Empty;

                bool bResult = GetDepthFormat(ref szFormat);

                // The string overload catches its own exceptions, so anything caught below comes
                // from Depth.GetFormat itself.
                return Depth.GetFormat(szFormat);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetDepthFormat", e);
                // On such an exception the caller gets metres instead of an error. The log entry
                // uses the same tag as the string overload, so entries from both overloads look
                // alike.
                return DepthFormat.metres;
            }
        }

        /// <summary>
        /// Reads m_mrxKeyFormatTimeZone as text under the same rules: the argument is unchanged on
        /// false, and a missing default value gives "". No parsing happens here; the caller
        /// interprets the zone string.
        /// </summary>
        public bool GetTimeZone(ref string szZone)
        {
            try
            {
                if (m_mrxKeyFormatTimeZone == null)
                {
                    return false;
                }

                szZone = Convert.ToString(m_mrxKeyFormatTimeZone.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetTimeZone", e);
                return false;
            }
        }

        /// <summary>
        /// Mirrors GetDepthFormat(). The text from GetDateFormat(ref) goes to Date.GetFormat
        /// whatever that call returned, so a null handle passes "" to the parser.
        /// </summary>
        public DateFormat GetDateFormat()
        {
            try
            {
                string szFormat = string.Empty;

                GetDateFormat(ref szFormat);

                return Date.GetFormat(szFormat);
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetDateFormat", e);
                // Only an exception thrown by Date.GetFormat lands here. The caller then receives
                // ddmmyyyy, and the log tag matches the one used by the string overload.
                return DateFormat.ddmmyyyy;
            }
        }

        /// <summary>
        /// Reads the default value of m_mrxKeySupportEmail and returns it exactly as stored; the
        /// address format is not checked.
        /// </summary>
        public bool GetSupportEmail(ref string szEmail)
        {
            try
            {
                if (m_mrxKeySupportEmail == null)
                {
                    return false;
                }

                szEmail = Convert.ToString(m_mrxKeySupportEmail.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetSupportEmail", e);
                return false;
            }
        }

        /// <summary>
        /// Reads m_mrxKeyMailServer's default value as text, leaving szServer unchanged when the
        /// result is false.
        /// </summary>
        public bool GetMailServer(ref string szServer)
        {
            try
            {
                if (m_mrxKeyMailServer == null)
                {
                    return false;
                }

                szServer = Convert.ToString(m_mrxKeyMailServer.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                // The log tag spells the name "GetMailserver", so a search of the log must use
                // that casing to find these entries.
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetMailserver", e);
                return false;
            }
        }

        /// <summary>
        /// Returns m_mrxKeyConfigurationUpgrade's default value as a string; any stored type is
        /// rendered through Convert.ToString, so callers compare text rather than numbers.
        /// </summary>
        public bool GetConfigurationUpgrade(ref string szValue)
        {
            try
            {
                if (m_mrxKeyConfigurationUpgrade == null)
                {
                    return false;
                }

                szValue = Convert.ToString(m_mrxKeyConfigurationUpgrade.GetValue(""));

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry GetConfigurationUpgrade", e);
                return false;
            }
        }

        /// <summary>
        /// Stores szUsername as m_LoginKey's default value. An empty string is written as an empty
        /// value, while a null szUsername makes RegistryKey.SetValue throw ArgumentNullException,
        /// which the catch logs and returns as false.
        /// </summary>
        public bool SetUsername(string szUsername)
        {
            try
            {
                if (m_LoginKey == null)
                {
                    return false;
                }

                // SetValue also throws if the key was opened read-only or has been closed; the
                // catch below turns either case into false.
                m_LoginKey.SetValue("", szUsername);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetUsername", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the password in m_PasswordKey or clears it. Null or "" writes an empty default
        /// value, and input of exactly 64 characters is written as given. Any other length, for
        /// example the 3-character "abc", goes through EncryptPassword first, and the encrypted
        /// text is what gets stored.
        /// </summary>
        public bool SetPassword(string szPassword)
        {
            try
            {
                if (string.IsNullOrEmpty(szPassword))
                {
                    // This branch writes through m_PasswordKey before any null check on it. If
                    // the handle is null, the resulting exception is caught below and the method
                    // returns false.
                    m_PasswordKey.SetValue("", "");
                }
                else
                {
                    string szEncryptedPassword = string.Empty;

                    // Only the length selects this branch: any 64-character input is written
                    // unchanged, whatever its content.
                    if (szPassword.Length == 64)
                    {
                        //already encrypted
                        szEncryptedPassword = szPassword;
                    }
                    else if (!Encryption.Encryption.EncryptPassword(szPassword, ref szEncryptedPassword))
                    {
                        // When EncryptPassword reports failure, the method returns before any
                        // write, so the value already in the key stays in place.
                        return false;
                    }

                    // For non-empty input, a null handle returns false here without a log entry,
                    // and the encrypted text computed above is not used.
                    if (m_PasswordKey == null)
                    {
                        return false;
                    }

                    m_PasswordKey.SetValue("", szEncryptedPassword);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetPassword", e);
                return false;
            }
        }

        /// <summary>
        /// Writes szValue to m_SignInOnStartupKey without interpreting it; the text is stored as
        /// given, and its meaning is left to whatever reads the key.
        /// </summary>
        public bool SetSignInOnStartup(string szValue)
        {
            try
            {
                if (m_SignInOnStartupKey == null)
                {
                    return false;
                }

                m_SignInOnStartupKey.SetValue("", szValue);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetSignInOnStartup", e);
                return false;
            }
        }

        /// <summary>
        /// Stores szValue in m_SessionIdentifyKey unchanged. A null szValue fails inside SetValue
        /// and comes back as a logged false through the catch.
        /// </summary>
        public bool SetSessionIdentify(string szValue)
        {
            try
            {
                if (m_SessionIdentifyKey == null)
                {
                    return false;
                }

                m_SessionIdentifyKey.SetValue("", szValue);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetSessionIdentify", e);
                return false;
            }
        }

        /// <summary>
        /// Writes the operator name to m_OperatorNameKey. Null and "" are both written as an empty
        /// string, so unlike SetUsername a null argument clears the stored name rather than failing
        /// with ArgumentNullException.
        /// </summary>
        public bool SetOperatorName(string szOperatorName)
        {
            try
            {
                // The empty-input branch uses m_OperatorNameKey with no prior null check. A null
                // handle then throws, is logged under SetOperatorName and returns false, whereas
                // the non-empty branch returns false without logging.
                if (string.IsNullOrEmpty(szOperatorName))
                {
                    m_OperatorNameKey.SetValue("", "");
                }
                else
                {
                    if (m_OperatorNameKey == null)
                    {
                        return false;
                    }

                    m_OperatorNameKey.SetValue("", szOperatorName);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetOperatorName", e);
                return false;
            }
        }

        /// <summary>
        /// Same pattern as SetOperatorName, applied to m_OperatorTitleKey: null or "" writes an
        /// empty title, and any other text is stored unchanged.
        /// </summary>
        public bool SetOperatorTitle(string szOperatorTitle)
        {
            try
            {
                if (string.IsNullOrEmpty(szOperatorTitle))
                {
                    m_OperatorTitleKey.SetValue("", "");
                }
                else
                {
                    if (m_OperatorTitleKey == null)
                    {
                        return false;
                    }

                    m_OperatorTitleKey.SetValue("", szOperatorTitle);
                }

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetOperatorTitle", e);
                return false;
            }
        }

        /// <summary>
        /// Same pattern for m_OperatorIDKey. The ID is stored as text, so a value such as "007"
        /// keeps its leading zeros.
        /// </summary>
        public bool SetOperatorID(string szOperatorID)
        {
            try
            {
                if (string.IsNullOrEmpty(szOperatorID))
                {
                    m_OperatorIDKey.SetValue("", "");
                }
                else
                {
                    if (m_OperatorIDKey == null)
                    {
                        return false;
                    }

                    m_OperatorIDKey.SetValue("", szOperatorID);
                }

                return true;
            }
            catch (Exception e)
            {
                // This method logs under the tag "MRXRegistry SetOperator", which is shorter than
                // its own name.
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetOperator", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the survey export format in m_SurveyExportFormatKey, writing an empty string for
        /// null or "" as the operator setters do. The text is not checked against any list of
        /// formats.
        /// </summary>
        public bool SetSurveyExportFormat(string szFormat)
        {
            try
            {
                if (string.IsNullOrEmpty(szFormat))
                {
                    m_SurveyExportFormatKey.SetValue("", "");
                }
                else
                {
                    if (m_SurveyExportFormatKey == null)
                    {
                        return false;
                    }

                    m_SurveyExportFormatKey.SetValue("", szFormat);
                }

                return true;
            }
            catch (Exception e)
            {
                // Failures here are logged as "MRXRegistry SetExportFormat".
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetExportFormat", e);
                return false;
            }
        }

        /// <summary>
        /// The KML export setters from here on share one shape. Each writes its string unchanged to
        /// one m_KmlSurveyExport… handle and returns false when that handle is null. Unlike the
        /// operator setters, they pass a null argument straight to SetValue, where it throws and
        /// ends as a logged false.
        /// </summary>
        public bool SetKmlExportSurveyMode(string szMode)
        {
            try
            {
                if (m_KmlSurveyExportSurveyMode == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyMode.SetValue("", szMode);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyMode", e);
                return false;
            }
        }

        /// <summary>
        /// The frequency is stored as text without numeric parsing, so "10" and "10.0" are kept as
        /// different values.
        /// </summary>
        public bool SetKmlExportSurveyFrequency(string szFrequency)
        {
            try
            {
                if (m_KmlSurveyExportSurveyFrequency == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyFrequency.SetValue("", szFrequency);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyFrequency", e);
                return false;
            }
        }

        /// <summary>
        /// Writes the log id as given to m_KmlSurveyExportSurveyLogId; an empty string is stored as
        /// an empty value and does not clear anything else.
        /// </summary>
        public bool SetKmlExportSurveyLogId(string szLogId)
        {
            try
            {
                if (m_KmlSurveyExportSurveyLogId == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyLogId.SetValue("", szLogId);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyLogId", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the volume option as text in m_KmlSurveyExportSurveyVolume.
        /// </summary>
        public bool SetKmlExportSurveyVolume(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyVolume == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyVolume.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyVolume", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyBattery(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyBattery == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyBattery.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyBattery", e);
                return false;
            }
        }

        /// <summary>
        /// Writes to m_KmlSurveyExportSurveySondeLine; the value's format is left entirely to the
        /// caller and to whatever reads it back.
        /// </summary>
        public bool SetKmlExportSurveySondeLine(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveySondeLine == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveySondeLine.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveySondeLine", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyAccessoryType(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyAccessoryType == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyAccessoryType.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyAccessoryType", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyAntennaMode(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyAntennaMode == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyAntennaMode.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyAntennaMode", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyLeftRightArrows(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyLeftRightArrows == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyLeftRightArrows.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyLeftRightArrows", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the compass-angle option as text; no range check is made on the string.
        /// </summary>
        public bool SetKmlExportSurveyCompassAngle(string szData)
        {
            try
            {
                if (m_KmlSurveyExportSurveyCompassAngle == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyCompassAngle.SetValue("", szData);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyCompassAngle", e);
                return false;
            }
        }

        /// <summary>
        /// Writes to m_KmlSurveyExportSurveyDepth, a different handle from the m_mrxKeyFormatDepth
        /// that GetDepthFormat reads, so changing one does not change the other.
        /// </summary>
        public bool SetKmlExportSurveyDepth(string szDepth)
        {
            try
            {
                if (m_KmlSurveyExportSurveyDepth == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyDepth.SetValue("", szDepth);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyDepth", e);
                return false;
            }
        }

        /// <summary>
        /// The value goes to m_KmlSurveyExportFaultFindSignal, whose name lacks the "Survey"
        /// segment that the neighbouring fields carry.
        /// </summary>
        public bool SetKmlExportSurveyFaultFindSignal(string szSignal)
        {
            try
            {
                if (m_KmlSurveyExportFaultFindSignal == null)
                {
                    return false;
                }

                m_KmlSurveyExportFaultFindSignal.SetValue("", szSignal);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyFaultFindSignal", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyCurrent(string szCurrent)
        {
            try
            {
                if (m_KmlSurveyExportSurveyCurrent == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyCurrent.SetValue("", szCurrent);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyCurrent", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyCdPhase(string szPhase)
        {
            try
            {
                if (m_KmlSurveyExportSurveyCdPhase == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyCdPhase.SetValue("", szPhase);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyCdPhase", e);
                return false;
            }
        }

        /// <summary>
        /// Despite the method name, the value is written to m_KmlSurveyExportDepthSignal; code that
        /// reads this setting has to use that handle.
        /// </summary>
        public bool SetKmlExportSurveySignalStrength(string szSignal)
        {
            try
            {
                if (m_KmlSurveyExportDepthSignal == null)
                {
                    return false;
                }

                m_KmlSurveyExportDepthSignal.SetValue("", szSignal);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveySignalStrength", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the gain option as text in m_KmlSurveyExportSurveyGain.
        /// </summary>
        public bool SetKmlExportSurveyGain(string szGain)
        {
            try
            {
                if (m_KmlSurveyExportSurveyGain == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyGain.SetValue("", szGain);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyGain", e);
                return false;
            }
        }

        public bool SetKmlExportSurveyGpsMode(string szMode)
        {
            try
            {
                if (m_KmlSurveyExportSurveyGpsMode == null)
                {
                    return false;
                }

                m_KmlSurveyExportSurveyGpsMode.SetValue("", szMode);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportSurveyGpsMode", e);
                return false;
            }
        }

        //data log

        public bool SetKmlExportDataLogMarkerMode(string szMode)
        {
            // The data-log setters from here on follow the survey setters' contract. Each writes
            // the string unchanged to the default value of its m_KmlSurveyExportDataLog… field and returns
            // false if that field is null.
            try
            {
                // The handle for this data-log setter is m_KmlSurveyExportDataLogMarkerMode, whose
                // name keeps the "Survey" segment even though the method belongs to the data-log
                // group.
                if (m_KmlSurveyExportDataLogMarkerMode == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogMarkerMode.SetValue("", szMode);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogMarkerMode", e);
                return false;
            }
        }

        /// <summary>
        /// Writes the enabled flag as whatever text the caller passes; this code does no boolean
        /// conversion.
        /// </summary>
        public bool SetKmlExportDataLogAccessoryEnabled(string szEnabled)
        {
            try
            {
                if (m_KmlSurveyExportDataLogAccessoryEnabled == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogAccessoryEnabled.SetValue("", szEnabled);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogAccessoryEnabled", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogFfArrow(string szArrow)
        {
            try
            {
                if (m_KmlSurveyExportDataLogFfArrow == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogFfArrow.SetValue("", szArrow);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogFfArrow", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogUserWarning(string szWarning)
        {
            try
            {
                if (m_KmlSurveyExportDataLogUserWarning == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogUserWarning.SetValue("", szWarning);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogUserWarning", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogStrikeAlertSounding(string szSounding)
        {
            try
            {
                if (m_KmlSurveyExportDataLogStrikeAlertSounding == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogStrikeAlertSounding.SetValue("", szSounding);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogStrikeAlertSounding", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the temperature option as text; no unit conversion or parsing is done.
        /// </summary>
        public bool SetKmlExportDataLogTemperature(string szTemperature)
        {
            try
            {
                if (m_KmlSurveyExportDataLogTemperature == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogTemperature.SetValue("", szTemperature);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogTemperature", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogDopStatus(string szStatus)
        {
            try
            {
                if (m_KmlSurveyExportDataLogDopStatus == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogDopStatus.SetValue("", szStatus);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogDopStatus", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogOverloadWarning(string szWarning)
        {
            try
            {
                if (m_KmlSurveyExportDataLogOverloadWarning == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogOverloadWarning.SetValue("", szWarning);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogOverloadWarning", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogAudioIndication(string szIndication)
        {
            try
            {
                if (m_KmlSurveyExportDataLogAudioIndication == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogAudioIndication.SetValue("", szIndication);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogAudioIndication", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogCdReset(string szReset)
        {
            try
            {
                if (m_KmlSurveyExportDataLogCdReset == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogCdReset.SetValue("", szReset);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogCdReset", e);
                return false;
            }
        }

        /// <summary>
        /// Writes the keystroke option unchanged to m_KmlSurveyExportDataLogKeyStroke.
        /// </summary>
        public bool SetKmlExportDataLogKeyStroke(string szStroke)
        {
            try
            {
                if (m_KmlSurveyExportDataLogKeyStroke == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogKeyStroke.SetValue("", szStroke);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogKeyStroke", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogMenuActive(string szActive)
        {
            try
            {
                if (m_KmlSurveyExportDataLogMenuActive == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogMenuActive.SetValue("", szActive);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogMenuActive", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogBluetoothEnabled(string szEnabled)
        {
            try
            {
                if (m_KmlSurveyExportDataLogBluetoothEnabled == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogBluetoothEnabled.SetValue("", szEnabled);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogBluetoothEnabled", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogSideStepActive(string szActive)
        {
            try
            {
                if (m_KmlSurveyExportDataLogSideStepActive == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogSideStepActive.SetValue("", szActive);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogSideStepActive", e);
                return false;
            }
        }

        /// <summary>
        /// Stores the language option as text in m_KmlSurveyExportDataLogLanguage; the string is
        /// not checked.
        /// </summary>
        public bool SetKmlExportDataLogLanguage(string szLanguage)
        {
            try
            {
                if (m_KmlSurveyExportDataLogLanguage == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogLanguage.SetValue("", szLanguage);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogLanguage", e);
                return false;
            }
        }

        /// <summary>
        /// Depth units are stored here as raw text; unlike GetDepthFormat(), this path never passes
        /// the value through Depth.GetFormat.
        /// </summary>
        public bool SetKmlExportDataLogDepthUnits(string szUnits)
        {
            try
            {
                if (m_KmlSurveyExportDataLogDepthUnits == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogDepthUnits.SetValue("", szUnits);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogDepthUnits", e);
                return false;
            }
        }

        public bool SetKmlExportDataLogPowerSetting(string szSetting)
        {
            try
            {
                if (m_KmlSurveyExportDataLogPowerSetting == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogPowerSetting.SetValue("", szSetting);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogPowerSetting", e);
                return false;
            }
        }

        /// <summary>
        /// Writes the compass flag as text to m_KmlSurveyExportDataLogCompassEnabled under the same
        /// contract as the other data-log setters.
        /// </summary>
        public bool SetKmlExportDataLogCompassEnabled(string szEnabled)
        {
            try
            {
                if (m_KmlSurveyExportDataLogCompassEnabled == null)
                {
                    return false;
                }

                m_KmlSurveyExportDataLogCompassEnabled.SetValue("", szEnabled);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportDataLogCompassEnabled", e);
                return false;
            }
        }

        /// <summary>
        /// Follows the data-log setters but has neither "DataLog" nor "Survey" in its name. It
        /// writes to m_KmlSurveyExportMarkerType under the same contract: the value unchanged,
        /// false on a null handle, and a logged false on any exception.
        /// </summary>
        public bool SetKmlExportMarkerType(string szType)
        {
            try
            {
                if (m_KmlSurveyExportMarkerType == null)
                {
                    return false;
                }

                m_KmlSurveyExportMarkerType.SetValue("", szType);

                return true;
            }
            catch (Exception e)
            {
                ExceptionLog.ExceptionLog.Instance.Write("MRXRegistry SetKmlExportMarkerType", e);
                return false;
            }
        }
    }
}
