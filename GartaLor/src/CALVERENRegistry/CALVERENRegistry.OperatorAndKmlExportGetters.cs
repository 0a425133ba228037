/*
 * Reads operator sign-in details, operator identity and many KML export, data-log, marker and icon
 * settings from registry key fields, handing each back as a string through a ref parameter. Every
 * getter has the same shape. A null key field gives false and leaves the caller's string as it
 * was. Otherwise the key's default (unnamed) value is read and turned into text, and any exception
 * is written to the shared exception log and turned into false. Only the password getter counts an
 * empty value as failure. The getters touch no state but the key fields, so call order does not
 * matter.
 */
namespace GartaLor.CALVERENRegistry
{
    using Microsoft.Win32;
    using GartaLor.ExceptionLog;
    using System;

    public partial class CALVERENRegistry
    {
        /// <summary>
        /// Returns the login key's default value as the username. True only means the key field was
        /// set and the read did not throw; the text itself may be empty. On false, szUsername keeps
        /// whatever the caller passed in, because it is assigned only after a successful read.
        /// </summary>
        public bool GetUsername(ref string szUsername)
        {
            // The try covers the read as well as the conversion. A closed, deleted or unreadable
            // key therefore becomes a false return rather than an exception reaching the caller.
            try
            {
                // A null field means there is no key to read. Returning here, before any
                // assignment, leaves szUsername untouched.
                if (this.m_LoginKey == null)
                {
                    return false;
                }
                // GetValue("") reads the key's unnamed default value, not a named entry. If that
                // value is absent, GetValue gives null and Convert.ToString maps null to "", so a
                // missing username still returns true with "". A numeric value comes back as its
                // digits, e.g. a DWORD 42 becomes "42".
                szUsername = Convert.ToString(this.m_LoginKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                // The prefix names class and method so the log entry can be traced to this getter;
                // the exception itself is passed along for the logger to record.
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetUsername: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Unlike every other getter here, an empty password is a failure. False comes back when
        /// the key field is null, when the read throws, and when the default value is missing or
        /// empty.
        /// </summary>
        public bool GetPassword(ref string szPassword)
        {
            try
            {
                if (this.m_PasswordKey == null)
                {
                    return false;
                }
                // Convert.ToString maps a missing default value to "", so an absent password falls
                // through to the empty check below rather than leaving szPassword null.
                szPassword = Convert.ToString(this.m_PasswordKey.GetValue(""));
                // This check runs after the assignment. On this false return szPassword has
                // already been overwritten with "", unlike the null-key path, which leaves it as
                // passed in.
                if (szPassword == string.Empty)
                {
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                // A logged failure returns false just as an empty password does, so the bool alone
                // cannot tell the two cases apart.
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetPassword: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the sign-in-on-startup setting as raw text, with no parsing. A caller comparing
        /// it must match the stored form exactly: a DWORD 1 arrives as "1", while a string "True"
        /// stays "True".
        /// </summary>
        public bool GetSignInOnStartup(ref string szValue)
        {
            try
            {
                if (this.m_SignInOnStartupKey == null)
                {
                    return false;
                }
                // An empty default value still counts as success here, so "" with true means the
                // key exists but holds no value.
                szValue = Convert.ToString(this.m_SignInOnStartupKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetSignInOnStartup: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the session identify setting from its own key field. As with the username, "" with
        /// true is possible when the key has no default value.
        /// </summary>
        public bool GetSessionIdentify(ref string szValue)
        {
            try
            {
                if (this.m_SessionIdentifyKey == null)
                {
                    return false;
                }
                szValue = Convert.ToString(this.m_SessionIdentifyKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetSessionIdentify: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The operator name, title and ID each read a separate key field, so any one can fail
        /// while the others succeed. A caller building an operator record has to check each bool.
        /// </summary>
        public bool GetOperatorName(ref string szName)
        {
            try
            {
                if (this.m_OperatorNameKey == null)
                {
                    return false;
                }
                szName = Convert.ToString(this.m_OperatorNameKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetOperatorName: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the operator title text. The result is false only for a null key field or a
        /// thrown read, and in both cases szTitle is left as passed in.
        /// </summary>
        public bool GetOperatorTitle(ref string szTitle)
        {
            try
            {
                if (this.m_OperatorTitleKey == null)
                {
                    return false;
                }
                szTitle = Convert.ToString(this.m_OperatorTitleKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetOperatorTitle: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The ID is handed back as text even when it is stored as a number. Leading zeros
        /// therefore survive only if the value is stored as a string: "007" stays "007", but a
        /// DWORD 7 becomes "7".
        /// </summary>
        public bool GetOperatorID(ref string szID)
        {
            try
            {
                if (this.m_OperatorIDKey == null)
                {
                    return false;
                }
                szID = Convert.ToString(this.m_OperatorIDKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetOperatorID: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the survey export format as stored. The method does not check it against any set
        /// of formats, so unrecognised text passes through with true.
        /// </summary>
        public bool GetSurveyExportFormat(ref string szFormat)
        {
            try
            {
                if (this.m_SurveyExportFormatKey == null)
                {
                    return false;
                }
                szFormat = Convert.ToString(this.m_SurveyExportFormatKey.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetSurveyExportFormat: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the field m_KmlSurveyExportSurveyMode. Each KML getter from here on pairs one
        /// method with one key field, and most of those fields start with m_KmlSurveyExport.
        /// </summary>
        public bool GetKmlExportSurveyMode(ref string szMode)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyMode == null)
                {
                    return false;
                }
                // The mode text is returned unparsed, so mapping it to an export behaviour is left
                // to the caller.
                szMode = Convert.ToString(this.m_KmlSurveyExportSurveyMode.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyMode: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Frequency is returned as text. A value stored as the string "8" and one stored as a
        /// DWORD 8 both come back as "8", so callers cannot tell which registry type was used.
        /// </summary>
        public bool GetKmlExportSurveyFrequency(ref string szFrequency)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyFrequency == null)
                {
                    return false;
                }
                szFrequency = Convert.ToString(this.m_KmlSurveyExportSurveyFrequency.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyFrequency: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the log-ID setting. When the key exists but has no default value, the caller
        /// gets "" with true rather than false.
        /// </summary>
        public bool GetKmlExportSurveyLogId(ref string szLogId)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyLogId == null)
                {
                    return false;
                }
                szLogId = Convert.ToString(this.m_KmlSurveyExportSurveyLogId.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyLogId: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the volume setting from its own key. Because GetValue returns an object, a binary
        /// or multi-string value would come back as its .NET type name, such as "System.Byte[]",
        /// not its contents.
        /// </summary>
        public bool GetKmlExportSurveyVolume(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyVolume == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyVolume.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyVolume: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The ref string is written only once the key exists and the read succeeds. Initialising
        /// the caller's variable before the call gives it a default for both false cases.
        /// </summary>
        public bool GetKmlExportSurveyBattery(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyBattery == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyBattery.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyBattery: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the sonde line setting from the field m_KmlSurveyExportSurveySondeLine, with the
        /// same null-key and exception handling as the getters above.
        /// </summary>
        public bool GetKmlExportSurveySondeLine(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveySondeLine == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveySondeLine.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveySondeLine: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the accessory type text. Nothing here constrains it to known accessory names.
        /// </summary>
        public bool GetKmlExportSurveyAccessoryType(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyAccessoryType == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyAccessoryType.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyAccessoryType: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the antenna mode setting as stored text. An empty default value gives "" with
        /// true.
        /// </summary>
        public bool GetKmlExportSurveyAntennaMode(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyAntennaMode == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyAntennaMode.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyAntennaMode: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the left/right arrows setting. A DWORD 0 and a missing value give different
        /// results: "0" for the first and "" for the second, both with true.
        /// </summary>
        public bool GetKmlExportSurveyLeftRightArrows(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyLeftRightArrows == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyLeftRightArrows.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyLeftRightArrows: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The compass angle is returned as stored text with no numeric normalisation, so a string
        /// value such as "12.5" keeps whatever decimal separator was written.
        /// </summary>
        public bool GetKmlExportSurveyCompassAngle(ref string szData)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyCompassAngle == null)
                {
                    return false;
                }
                szData = Convert.ToString(this.m_KmlSurveyExportSurveyCompassAngle.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyCompassAngle: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the survey depth setting. This is separate from the marker depth further down,
        /// which reads m_KmlSurveyExportMarkerDepth.
        /// </summary>
        public bool GetKmlExportSurveyDepth(ref string szDepth)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyDepth == null)
                {
                    return false;
                }
                szDepth = Convert.ToString(this.m_KmlSurveyExportSurveyDepth.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyDepth: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads m_KmlSurveyExportFaultFindSignal. Its name lacks the second "Survey" that the
        /// neighbouring survey fields carry, so match the field name exactly when changing this
        /// pairing.
        /// </summary>
        public bool GetKmlExportSurveyFaultFindSignal(ref string szSignal)
        {
            try
            {
                if (this.m_KmlSurveyExportFaultFindSignal == null)
                {
                    return false;
                }
                szSignal = Convert.ToString(this.m_KmlSurveyExportFaultFindSignal.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyFaultFindSignal: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the survey current setting, read from the default value of its own key.
        /// </summary>
        public bool GetKmlExportSurveyCurrent(ref string szCurrent)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyCurrent == null)
                {
                    return false;
                }
                szCurrent = Convert.ToString(this.m_KmlSurveyExportSurveyCurrent.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyCurrent: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the CD phase setting as stored text. A null key field gives false without
        /// logging, while a read that throws gives false and a log entry.
        /// </summary>
        public bool GetKmlExportSurveyCdPhase(ref string szPhase)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyCdPhase == null)
                {
                    return false;
                }
                szPhase = Convert.ToString(this.m_KmlSurveyExportSurveyCdPhase.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyCdPhase: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Despite the method's name, this reads the field m_KmlSurveyExportDepthSignal. Renaming
        /// either side must keep this pairing, or signal strength will be read from a different
        /// key.
        /// </summary>
        public bool GetKmlExportSurveySignalStrength(ref string szSignal)
        {
            try
            {
                if (this.m_KmlSurveyExportDepthSignal == null)
                {
                    return false;
                }
                // The log prefix below uses the method name, not the field name, so log entries
                // for this setting mention SignalStrength.
                szSignal = Convert.ToString(this.m_KmlSurveyExportDepthSignal.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveySignalStrength: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the survey gain. This is distinct from the marker gain, which reads
        /// m_KmlSurveyExportMarkerGain.
        /// </summary>
        public bool GetKmlExportSurveyGain(ref string szGain)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyGain == null)
                {
                    return false;
                }
                szGain = Convert.ToString(this.m_KmlSurveyExportSurveyGain.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyGain: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the GPS mode setting as text. Any parsing into a mode value happens outside this
        /// method.
        /// </summary>
        public bool GetKmlExportSurveyGpsMode(ref string szMode)
        {
            try
            {
                if (this.m_KmlSurveyExportSurveyGpsMode == null)
                {
                    return false;
                }
                szMode = Convert.ToString(this.m_KmlSurveyExportSurveyGpsMode.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportSurveyGpsMode: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The data-log group starts here. Each of these methods reads a field prefixed
        /// m_KmlSurveyExportDataLog, even though the method names drop "Survey".
        /// </summary>
        public bool GetKmlExportDataLogMarkerMode(ref string szMode)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogMarkerMode == null)
                {
                    return false;
                }
                szMode = Convert.ToString(this.m_KmlSurveyExportDataLogMarkerMode.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogMarkerMode: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the accessory-enabled flag as text, e.g. "1" for a DWORD 1. It is not converted
        /// to a bool here.
        /// </summary>
        public bool GetKmlExportDataLogAccessoryEnabled(ref string szEnabled)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogAccessoryEnabled == null)
                {
                    return false;
                }
                szEnabled = Convert.ToString(this.m_KmlSurveyExportDataLogAccessoryEnabled.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogAccessoryEnabled: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the fault-find arrow setting from m_KmlSurveyExportDataLogFfArrow.
        /// </summary>
        public bool GetKmlExportDataLogFfArrow(ref string szArrow)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogFfArrow == null)
                {
                    return false;
                }
                szArrow = Convert.ToString(this.m_KmlSurveyExportDataLogFfArrow.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogFfArrow: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the user warning setting. "" with true means the key exists but has no default
        /// value.
        /// </summary>
        public bool GetKmlExportDataLogUserWarning(ref string szWarning)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogUserWarning == null)
                {
                    return false;
                }
                szWarning = Convert.ToString(this.m_KmlSurveyExportDataLogUserWarning.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogUserWarning: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the strike alert sounding setting as stored text.
        /// </summary>
        public bool GetKmlExportDataLogStrikeAlertSounding(ref string szSounding)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogStrikeAlertSounding == null)
                {
                    return false;
                }
                szSounding = Convert.ToString(this.m_KmlSurveyExportDataLogStrikeAlertSounding.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogStrikeAlertSounding: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the temperature setting. Numeric storage comes back as digits, e.g. a DWORD 25
        /// becomes "25".
        /// </summary>
        public bool GetKmlExportDataLogTemperature(ref string szTemperature)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogTemperature == null)
                {
                    return false;
                }
                szTemperature = Convert.ToString(this.m_KmlSurveyExportDataLogTemperature.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogTemperature: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the DOP status setting from its own data-log key field.
        /// </summary>
        public bool GetKmlExportDataLogDopStatus(ref string szStatus)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogDopStatus == null)
                {
                    return false;
                }
                szStatus = Convert.ToString(this.m_KmlSurveyExportDataLogDopStatus.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogDopStatus: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the overload warning setting. A thrown read is logged under this method's name
        /// and gives false.
        /// </summary>
        public bool GetKmlExportDataLogOverloadWarning(ref string szWarning)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogOverloadWarning == null)
                {
                    return false;
                }
                szWarning = Convert.ToString(this.m_KmlSurveyExportDataLogOverloadWarning.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogOverloadWarning: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the audio indication setting as unparsed text.
        /// </summary>
        public bool GetKmlExportDataLogAudioIndication(ref string szIndication)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogAudioIndication == null)
                {
                    return false;
                }
                szIndication = Convert.ToString(this.m_KmlSurveyExportDataLogAudioIndication.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogAudioIndication: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the CD reset setting. Only a null key field or an exception produce false.
        /// </summary>
        public bool GetKmlExportDataLogCdReset(ref string szReset)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogCdReset == null)
                {
                    return false;
                }
                szReset = Convert.ToString(this.m_KmlSurveyExportDataLogCdReset.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogCdReset: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the key stroke setting from m_KmlSurveyExportDataLogKeyStroke.
        /// </summary>
        public bool GetKmlExportDataLogKeyStroke(ref string szStroke)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogKeyStroke == null)
                {
                    return false;
                }
                szStroke = Convert.ToString(this.m_KmlSurveyExportDataLogKeyStroke.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogKeyStroke: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the menu-active setting as text. As with the other flags, it is not interpreted
        /// here.
        /// </summary>
        public bool GetKmlExportDataLogMenuActive(ref string szActive)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogMenuActive == null)
                {
                    return false;
                }
                szActive = Convert.ToString(this.m_KmlSurveyExportDataLogMenuActive.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogMenuActive: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the Bluetooth-enabled flag as stored text.
        /// </summary>
        public bool GetKmlExportDataLogBluetoothEnabled(ref string szEnabled)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogBluetoothEnabled == null)
                {
                    return false;
                }
                szEnabled = Convert.ToString(this.m_KmlSurveyExportDataLogBluetoothEnabled.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogBluetoothEnabled: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the side-step-active setting from its data-log key.
        /// </summary>
        public bool GetKmlExportDataLogSideStepActive(ref string szActive)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogSideStepActive == null)
                {
                    return false;
                }
                szActive = Convert.ToString(this.m_KmlSurveyExportDataLogSideStepActive.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogSideStepActive: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the language setting exactly as stored. No lookup or fallback is applied when it
        /// is empty.
        /// </summary>
        public bool GetKmlExportDataLogLanguage(ref string szLanguage)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogLanguage == null)
                {
                    return false;
                }
                szLanguage = Convert.ToString(this.m_KmlSurveyExportDataLogLanguage.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogLanguage: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the depth units setting as text. Any conversion between units is done by the
        /// caller.
        /// </summary>
        public bool GetKmlExportDataLogDepthUnits(ref string szUnits)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogDepthUnits == null)
                {
                    return false;
                }
                szUnits = Convert.ToString(this.m_KmlSurveyExportDataLogDepthUnits.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogDepthUnits: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the power setting from m_KmlSurveyExportDataLogPowerSetting.
        /// </summary>
        public bool GetKmlExportDataLogPowerSetting(ref string szSetting)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogPowerSetting == null)
                {
                    return false;
                }
                szSetting = Convert.ToString(this.m_KmlSurveyExportDataLogPowerSetting.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogPowerSetting: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the compass-enabled flag. This is the last of the data-log group.
        /// </summary>
        public bool GetKmlExportDataLogCompassEnabled(ref string szEnabled)
        {
            try
            {
                if (this.m_KmlSurveyExportDataLogCompassEnabled == null)
                {
                    return false;
                }
                szEnabled = Convert.ToString(this.m_KmlSurveyExportDataLogCompassEnabled.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportDataLogCompassEnabled: ", exception);
                return false;
            }
        }

        /// <summary>
        /// The marker group starts here. Each of these methods reads a field prefixed
        /// m_KmlSurveyExportMarker.
        /// </summary>
        public bool GetKmlExportMarkerType(ref string szType)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerType == null)
                {
                    return false;
                }
                szType = Convert.ToString(this.m_KmlSurveyExportMarkerType.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportMarkerType: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the marker signal setting as stored text.
        /// </summary>
        public bool GetKmlExportMarkerSignal(ref string szSignal)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerSignal == null)
                {
                    return false;
                }
                szSignal = Convert.ToString(this.m_KmlSurveyExportMarkerSignal.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportMarkerSignal: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the marker depth, separate from the survey depth read by
        /// GetKmlExportSurveyDepth.
        /// </summary>
        public bool GetKmlExportMarkerDepth(ref string szDepth)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerDepth == null)
                {
                    return false;
                }
                szDepth = Convert.ToString(this.m_KmlSurveyExportMarkerDepth.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportMarkerDepth: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the marker gain setting. This is the last marker getter before the icon
        /// settings.
        /// </summary>
        public bool GetKmlExportMarkerGain(ref string szGain)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerGain == null)
                {
                    return false;
                }
                szGain = Convert.ToString(this.m_KmlSurveyExportMarkerGain.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlExportMarkerGain: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the icon name into the ref parameter szPin, read from m_KmlSurveyExportIconName.
        /// </summary>
        public bool GetKmlIconName(ref string szPin)
        {
            try
            {
                if (this.m_KmlSurveyExportIconName == null)
                {
                    return false;
                }
                szPin = Convert.ToString(this.m_KmlSurveyExportIconName.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconName: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the icon path as stored. If the value is stored as an expandable string,
        /// GetValue expands any environment-variable references before it is converted.
        /// </summary>
        public bool GetKmlIconPath(ref string szPin)
        {
            try
            {
                if (this.m_KmlSurveyExportIconPath == null)
                {
                    return false;
                }
                szPin = Convert.ToString(this.m_KmlSurveyExportIconPath.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconPath: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Returns the icon scale as a string, e.g. a stored "1.5" comes back as "1.5". Turning it
        /// into a number is left to the caller.
        /// </summary>
        public bool GetKmlIconScale(ref string szScale)
        {
            try
            {
                if (this.m_KmlSurveyExportIconScale == null)
                {
                    return false;
                }
                szScale = Convert.ToString(this.m_KmlSurveyExportIconScale.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconScale: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the red channel of the normal icon colour. Green and blue each read their own key
        /// field, so one missing channel does not stop the others from being read. A DWORD 255
        /// comes back as "255".
        /// </summary>
        public bool GetKmlIconColourNormalRed(ref string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalRed == null)
                {
                    return false;
                }
                szValue = Convert.ToString(this.m_KmlSurveyExportIconColourNormalRed.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconColourNormalRed: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the green channel from m_KmlSurveyExportIconColourNormalGreen. It succeeds or
        /// fails independently of the red and blue getters.
        /// </summary>
        public bool GetKmlIconColourNormalGreen(ref string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalGreen == null)
                {
                    return false;
                }
                szValue = Convert.ToString(this.m_KmlSurveyExportIconColourNormalGreen.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconColourNormalGreen: ", exception);
                return false;
            }
        }

        /// <summary>
        /// Reads the blue channel. A caller assembling a colour needs all three getters to return
        /// true before combining their strings.
        /// </summary>
        public bool GetKmlIconColourNormalBlue(ref string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalBlue == null)
                {
                    return false;
                }
                szValue = Convert.ToString(this.m_KmlSurveyExportIconColourNormalBlue.GetValue(""));
                return true;
            }
            catch (Exception exception)
            {
                // As with every getter here, the exception stops at this catch. The caller sees
                // only false, and the details go to the log.
                ExceptionLog.Instance.Write("CALVERENRegistry:: GetKmlIconColourNormalBlue: ", exception);
                return false;
            }
        }
    }
}
