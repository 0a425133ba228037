namespace GartaLor.CALVERENRegistry
{
    using GartaLor.ExceptionLog;
    using Microsoft.Win32;
    using System;

    public partial class CALVERENRegistry
    {
        /// <summary>
        /// Stores the marker signal text as given, with no parsing or range check. Returns false
        /// when the key is not open, or when the write throws (a null value, a key opened
        /// read-only, a disposed key, or denied access). Those exceptions are logged and never
        /// rethrown.
        /// </summary>
        public bool SetKmlExportMarkerSignal(string szSignal)
        {
            try
            {
                if (this.CALVERENKmlExportMarkerSignal == null)
                {
                    // A null key means the subkey was never opened, so this returns false without
                    // logging. Callers cannot tell this case from a logged exception by the return
                    // value alone.
                    return false;
                }
                // The empty name writes the key's default (unnamed) value, so each setting lives
                // in its own subkey rather than as a named value under one shared key. Readers
                // must query the default value of the same subkey.
                this.CALVERENKmlExportMarkerSignal.SetValue("", szSignal);
                return true;
            }
            catch (Exception exception)
            {
                // The log message comes from the string table by id. Every setter uses its own id,
                // so a copied setter needs a fresh id or its failures will be logged under another
                // setting's message.
                ExceptionLog.Instance.Write(StringTable.Get(79367), exception);
                return false;
            }
        }

        /// <summary>
        /// Same contract as the signal setter: the depth is written verbatim as a string value, so
        /// any number formatting belongs to the caller and to whatever reads it back.
        /// </summary>
        public bool SetKmlExportMarkerDepth(string szDepth)
        {
            try
            {
                if (this.CALVERENKmlExportMarkerDepth == null)
                {
                    return false;
                }
                this.CALVERENKmlExportMarkerDepth.SetValue("", szDepth);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79440), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the gain text verbatim. Failure is reported only through the return value and the
        /// exception log. The user is not notified here.
        /// </summary>
        public bool SetKmlExportMarkerGain(string szGain)
        {
            try
            {
                if (this.CALVERENKmlExportMarkerGain == null)
                {
                    return false;
                }
                this.CALVERENKmlExportMarkerGain.SetValue("", szGain);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79511), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the icon name as given. It is written to a different subkey than the icon path,
        /// so the two can be saved independently and may disagree if only one save succeeds.
        /// </summary>
        public bool SetKmlIconName(string szPin)
        {
            try
            {
                if (this.CALVERENKmlIconName == null)
                {
                    return false;
                }
                this.CALVERENKmlIconName.SetValue("", szPin);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79580), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the icon path string without checking that the file exists. Because this is a
        /// string value, environment variables in the path are not expanded on read.
        /// </summary>
        public bool SetKmlIconPath(string szPin)
        {
            try
            {
                if (this.CALVERENKmlIconPath == null)
                {
                    return false;
                }
                this.CALVERENKmlIconPath.SetValue("", szPin);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79633), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the icon scale as text. Nothing here limits it to a numeric value.
        /// </summary>
        public bool SetKmlIconScale(string szScale)
        {
            try
            {
                if (this.CALVERENKmlIconScale == null)
                {
                    return false;
                }
                this.CALVERENKmlIconScale.SetValue("", szScale);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79686), exception);
                return false;
            }
        }

        /// <summary>
        /// Colour channels are saved one per subkey and one call at a time. Saving a whole colour
        /// takes three calls, and a failure part way leaves a mixed colour stored, because earlier
        /// channels are not rolled back. The value is not range-checked against 0 to 255.
        /// </summary>
        public bool SetKmlIconColourNormalRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourNormalR == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourNormalR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79741), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the normal icon colour. Same per-channel rules as the red setter: no
        /// range check, and no rollback.
        /// </summary>
        public bool SetKmlIconColourNormalGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourNormalG == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourNormalG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79816), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the normal icon colour. Same per-channel rules as the red setter.
        /// </summary>
        public bool SetKmlIconColourNormalBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourNormalB == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourNormalB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79895), exception);
                return false;
            }
        }

        /// <summary>
        /// The highlight colour is kept apart from the normal colour, so the two can be changed
        /// separately. Channels are unchecked strings, one subkey each.
        /// </summary>
        public bool SetKmlIconColourHighlightRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourHighlightR == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourHighlightR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79972), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the highlight icon colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlIconColourHighlightGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourHighlightG == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourHighlightG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80053), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the highlight icon colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlIconColourHighlightBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlIconColourHighlightB == null)
                {
                    return false;
                }
                this.CALVERENKmlIconColourHighlightB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80138), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the label scale as text, separate from the icon scale.
        /// </summary>
        public bool SetKmlLabelScale(string szScale)
        {
            try
            {
                if (this.CALVERENKmlLabelScale == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelScale.SetValue("", szScale);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80221), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the label format string as given. No placeholder validation happens here.
        /// </summary>
        public bool SetKmlLabelFormat(string szFormat)
        {
            try
            {
                if (this.CALVERENKmlLabelFormat == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelFormat.SetValue("", szFormat);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80278), exception);
                return false;
            }
        }

        /// <summary>
        /// Opacity is stored in its own subkey, separate from the RGB channels, so a full label
        /// colour needs four successful calls to be consistent.
        /// </summary>
        public bool SetKmlLabelColourOpacity(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourOpacity == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourOpacity.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80337), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the normal label colour. It is unchecked text, one subkey per channel.
        /// </summary>
        public bool SetKmlLabelColourNormalRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourNormalR == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourNormalR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80410), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the normal label colour. Same rules as the other channels.
        /// </summary>
        public bool SetKmlLabelColourNormalGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourNormalG == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourNormalG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80487), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the normal label colour. Same rules as the other channels.
        /// </summary>
        public bool SetKmlLabelColourNormalBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourNormalB == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourNormalB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80568), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the highlight label colour. No rollback if a later channel write fails.
        /// </summary>
        public bool SetKmlLabelColourHighlightRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourHighlightR == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourHighlightR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80647), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the highlight label colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlLabelColourHighlightGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourHighlightG == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourHighlightG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80730), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the highlight label colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlLabelColourHighlightBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLabelColourHighlightB == null)
                {
                    return false;
                }
                this.CALVERENKmlLabelColourHighlightB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80817), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the line display switch as a string. This setter does not restrict which text
        /// counts as on or off.
        /// </summary>
        public bool SetKmlDisplayLine(string szValue)
        {
            try
            {
                if (this.CALVERENKmlDisplayLine == null)
                {
                    return false;
                }
                this.CALVERENKmlDisplayLine.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80902), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the line width as text, without a numeric or positive check.
        /// </summary>
        public bool SetKmlLineWidth(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLineWidth == null)
                {
                    return false;
                }
                this.CALVERENKmlLineWidth.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80961), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the line colour. There is no opacity setter for lines here.
        /// </summary>
        public bool SetKmlLineColourRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLineColourR == null)
                {
                    return false;
                }
                this.CALVERENKmlLineColourR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81016), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the line colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlLineColourGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLineColourG == null)
                {
                    return false;
                }
                this.CALVERENKmlLineColourG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81079), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the line colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlLineColourBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlLineColourB == null)
                {
                    return false;
                }
                this.CALVERENKmlLineColourB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81146), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the tag format string verbatim.
        /// </summary>
        public bool SetKmlTagFormat(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagFormat == null)
                {
                    return false;
                }
                this.CALVERENKmlTagFormat.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81211), exception);
                return false;
            }
        }

        /// <summary>
        /// Header, locate data and marker data tags each keep their own RGB subkeys. Saving one
        /// group does not touch the others.
        /// </summary>
        public bool SetKmlTagColourHeaderRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourHeaderR == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourHeaderR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81266), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the tag header colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourHeaderGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourHeaderG == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourHeaderG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81339), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the tag header colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourHeaderBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourHeaderB == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourHeaderB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81416), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the locate data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourLocateDataRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourLocateDataR == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourLocateDataR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81491), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the locate data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourLocateDataGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourLocateDataG == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourLocateDataG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81572), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the locate data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourLocateDataBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourLocateDataB == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourLocateDataB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81657), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the marker data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourMarkerDataRed(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourMarkerDataR == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourMarkerDataR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81740), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the marker data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourMarkerDataGreen(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourMarkerDataG == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourMarkerDataG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81821), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the marker data tag colour. Same per-channel rules apply.
        /// </summary>
        public bool SetKmlTagColourMarkerDataBlue(string szValue)
        {
            try
            {
                if (this.CALVERENKmlTagColourMarkerDataB == null)
                {
                    return false;
                }
                this.CALVERENKmlTagColourMarkerDataB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81906), exception);
                return false;
            }
        }

        /// <summary>
        /// Filter settings are stored as plain strings, and the meaning of the text is left to the
        /// reader of the key.
        /// </summary>
        public bool SetKmlFilterDataLogs(string szValue)
        {
            try
            {
                if (this.CALVERENKmlFilterDataLogs == null)
                {
                    return false;
                }
                this.CALVERENKmlFilterDataLogs.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81989), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the survey measurement filter text verbatim.
        /// </summary>
        public bool SetKmlFilterSurveyMeasurements(string szValue)
        {
            try
            {
                if (this.CALVERENKmlFilterSurveyMeasurements == null)
                {
                    return false;
                }
                this.CALVERENKmlFilterSurveyMeasurements.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82054), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the satellite filter text verbatim. No count or range is checked here.
        /// </summary>
        public bool SetKmlFilterSatellites(string szValue)
        {
            try
            {
                if (this.CALVERENKmlFilterSatellites == null)
                {
                    return false;
                }
                this.CALVERENKmlFilterSatellites.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82139), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the precision filter text verbatim.
        /// </summary>
        public bool SetKmlFilterPrecision(string szValue)
        {
            try
            {
                if (this.CALVERENKmlFilterPrecision == null)
                {
                    return false;
                }
                this.CALVERENKmlFilterPrecision.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82208), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the sample filter text verbatim.
        /// </summary>
        public bool SetKmlFilterSample(string szValue)
        {
            try
            {
                if (this.CALVERENKmlFilterSample == null)
                {
                    return false;
                }
                this.CALVERENKmlFilterSample.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82275), exception);
                return false;
            }
        }

        /// <summary>
        /// Message panel colours follow the same one-subkey-per-channel layout as the map export
        /// colours, for the information level.
        /// </summary>
        public bool SetMessagePadInformationColourRed(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadInformationColourR == null)
                {
                    return false;
                }
                this.CALVERENMessagePadInformationColourR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82336), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the information message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadInformationColourGreen(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadInformationColourG == null)
                {
                    return false;
                }
                this.CALVERENMessagePadInformationColourG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82427), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the information message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadInformationColourBlue(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadInformationColourB == null)
                {
                    return false;
                }
                this.CALVERENMessagePadInformationColourB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82522), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the warning message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadWarningColourRed(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadWarningColourR == null)
                {
                    return false;
                }
                this.CALVERENMessagePadWarningColourR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82615), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the warning message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadWarningColourGreen(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadWarningColourG == null)
                {
                    return false;
                }
                this.CALVERENMessagePadWarningColourG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82698), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the warning message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadWarningColourBlue(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadWarningColourB == null)
                {
                    return false;
                }
                this.CALVERENMessagePadWarningColourB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82785), exception);
                return false;
            }
        }

        /// <summary>
        /// Red channel of the error message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadErrorColourRed(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadErrorColourR == null)
                {
                    return false;
                }
                this.CALVERENMessagePadErrorColourR.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82870), exception);
                return false;
            }
        }

        /// <summary>
        /// Green channel of the error message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadErrorColourGreen(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadErrorColourG == null)
                {
                    return false;
                }
                this.CALVERENMessagePadErrorColourG.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82949), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue channel of the error message colour. Same per-channel rules apply.
        /// </summary>
        public bool SetMessagePadErrorColourBlue(string szValue)
        {
            try
            {
                if (this.CALVERENMessagePadErrorColourB == null)
                {
                    return false;
                }
                this.CALVERENMessagePadErrorColourB.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83032), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the program folder path as given. It is not checked to exist, and trailing
        /// separators are kept as passed.
        /// </summary>
        public bool SetProgramFolder(string szProgram)
        {
            try
            {
                if (this.CALVERENProgramFolder == null)
                {
                    return false;
                }
                this.CALVERENProgramFolder.SetValue("", szProgram);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83113), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the data folder path as given. It is not created or checked here.
        /// </summary>
        public bool SetDataFolder(string szData)
        {
            try
            {
                if (this.CALVERENDataFolder == null)
                {
                    return false;
                }
                this.CALVERENDataFolder.SetValue("", szData);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83170), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the configuration file path. Only the location is saved, not the file contents.
        /// </summary>
        public bool SetConfigFile(string szFile)
        {
            try
            {
                if (this.CALVERENConfigFile == null)
                {
                    return false;
                }
                this.CALVERENConfigFile.SetValue("", szFile);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83221), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the option file path without checking the file.
        /// </summary>
        public bool SetOptionFile(string szFile)
        {
            try
            {
                if (this.CALVERENOptionFile == null)
                {
                    return false;
                }
                this.CALVERENOptionFile.SetValue("", szFile);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83272), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the calibration file path without checking the file. Returns false on an unopened
        /// key or a logged write failure.
        /// </summary>
        public bool SetCalibrationFile(string szFile)
        {
            try
            {
                if (this.CALVERENCalibrationFile == null)
                {
                    return false;
                }
                this.CALVERENCalibrationFile.SetValue("", szFile);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83323), exception);
                return false;
            }
        }
    }
}
