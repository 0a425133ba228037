/*
 * Saves display, export and file settings by writing each caller's string into the default value
 * of a matching registry key held in a field of the partial CALVERENRegistry class. Each public
 * setter stands alone: it checks its own key field for null, writes the string with SetValue under
 * an empty value name, and reports success as a bool. The setters share no state beyond those key
 * fields and need no call order among themselves, though a field must hold a key before its setter
 * can succeed. Failures never escape as exceptions; they go to the ExceptionLog singleton with a
 * StringTable message picked by a numeric id that differs for each setter, and the setter returns
 * false.
 */
namespace GartaLor.CALVERENRegistry
{
    using GartaLor.ExceptionLog;
    using Microsoft.Win32;
    using System;

    public partial class CALVERENRegistry
    {
        /// <summary>
        /// Stores the marker signal text for KML survey export. It returns true only after SetValue
        /// completes. It returns false in two cases: the key field is null, where nothing is
        /// written or logged, or the write threw, where the exception is logged.
        /// </summary>
        public bool SetKmlExportMarkerSignal(string szSignal)
        {
            // The try wraps both the null check and the write. Any exception from the registry
            // call becomes a logged false instead of reaching the caller, for example when the key
            // was opened without write access.
            try
            {
                // A null field means this setting has no key to write to. The method returns false
                // here without a log entry, so the return value alone cannot tell this case apart
                // from a failed write.
                if (this.m_KmlSurveyExportMarkerSignal == null)
                {
                    return false;
                }
                // An empty name selects the key's default, unnamed value. A string argument is
                // stored as a plain string value with no parsing or range check, so "abc" is
                // stored as readily as "12". A null szSignal makes SetValue throw
                // ArgumentNullException, which lands in the catch below.
                this.m_KmlSurveyExportMarkerSignal.SetValue("", szSignal);
                return true;
            }
            catch (Exception exception)
            {
                // The message text is looked up in StringTable by a numeric id. Each setter in
                // this file passes a different id, so the log entry shows which setting failed
                // next to the exception itself.
                ExceptionLog.Instance.Write(StringTable.Get(79367), exception);
                return false;
            }
        }

        /// <summary>
        /// Follows the same check, write and report steps as the signal setter, for the marker
        /// depth key. The depth is stored as given text and is not turned into a number here.
        /// </summary>
        public bool SetKmlExportMarkerDepth(string szDepth)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerDepth == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportMarkerDepth.SetValue("", szDepth);
                return true;
            }
            catch (Exception exception)
            {
                // Only the exception path writes to the log. A caller that gets false and finds no
                // matching entry can infer the key field was null.
                ExceptionLog.Instance.Write(StringTable.Get(79440), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the marker gain text in its own key, independent of the signal and depth keys, so
        /// each of the three marker settings can change without touching the others.
        /// </summary>
        public bool SetKmlExportMarkerGain(string szGain)
        {
            try
            {
                if (this.m_KmlSurveyExportMarkerGain == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportMarkerGain.SetValue("", szGain);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79511), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the icon name string for KML export into the default value of the
        /// m_KmlSurveyExportIconName key, replacing whatever was there before.
        /// </summary>
        public bool SetKmlIconName(string szPin)
        {
            try
            {
                if (this.m_KmlSurveyExportIconName == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconName.SetValue("", szPin);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79580), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the icon path string. The setter does not check that the path exists or is well
        /// formed, and an empty string is written as an empty default value rather than rejected.
        /// </summary>
        public bool SetKmlIconPath(string szPin)
        {
            try
            {
                if (this.m_KmlSurveyExportIconPath == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconPath.SetValue("", szPin);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79633), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the icon scale as text. Passing "1.5" stores exactly "1.5", and this setter does
        /// no numeric conversion or bounds check on it.
        /// </summary>
        public bool SetKmlIconScale(string szScale)
        {
            try
            {
                if (this.m_KmlSurveyExportIconScale == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconScale.SetValue("", szScale);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79686), exception);
                return false;
            }
        }

        /// <summary>
        /// First of three setters for the normal icon colour. Red, green and blue each have their
        /// own key, so setting a full colour takes three calls, and each call can succeed or fail
        /// on its own.
        /// </summary>
        public bool SetKmlIconColourNormalRed(string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalRed == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconColourNormalRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79741), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the normal icon colour. If the red call before it returned true and this
        /// one returns false, the stored colour combines the new red with the previous green.
        /// </summary>
        public bool SetKmlIconColourNormalGreen(string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalGreen == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconColourNormalGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79816), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the normal icon colour. It is stored as text with no range check, so "300"
        /// or "-1" would be written unchanged.
        /// </summary>
        public bool SetKmlIconColourNormalBlue(string szValue)
        {
            try
            {
                if (this.m_KmlSurveyExportIconColourNormalBlue == null)
                {
                    return false;
                }
                this.m_KmlSurveyExportIconColourNormalBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79895), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the highlight icon colour. The key fields from here on use the m_p prefix,
        /// but the null check, write and logging work the same as in the setters above.
        /// </summary>
        public bool SetKmlIconColourHighlightRed(string szValue)
        {
            try
            {
                if (this.m_pKmlIconColourHighlightRed == null)
                {
                    return false;
                }
                this.m_pKmlIconColourHighlightRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(79972), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the highlight icon colour. As in every setter here, a null field gives
        /// false with nothing written and nothing logged.
        /// </summary>
        public bool SetKmlIconColourHighlightGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlIconColourHighlightGreen == null)
                {
                    return false;
                }
                this.m_pKmlIconColourHighlightGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80053), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the highlight icon colour. Its key is separate from the normal-colour keys,
        /// so highlight and normal colours can be changed independently.
        /// </summary>
        public bool SetKmlIconColourHighlightBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlIconColourHighlightBlue == null)
                {
                    return false;
                }
                this.m_pKmlIconColourHighlightBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80138), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the label scale text. This key is separate from the icon scale key, so changing
        /// one leaves the other as it was.
        /// </summary>
        public bool SetKmlLabelScale(string szScale)
        {
            try
            {
                if (this.m_pKmlLabelScale == null)
                {
                    return false;
                }
                this.m_pKmlLabelScale.SetValue("", szScale);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80221), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the label format string exactly as given. Its content is not checked here, so a
        /// malformed format is saved without complaint.
        /// </summary>
        public bool SetKmlLabelFormat(string szFormat)
        {
            try
            {
                if (this.m_pKmlLabelFormat == null)
                {
                    return false;
                }
                this.m_pKmlLabelFormat.SetValue("", szFormat);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80278), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the label opacity as text in a key separate from the label red, green and blue
        /// parts. Opacity can therefore be updated without rewriting any colour part.
        /// </summary>
        public bool SetKmlLabelColourOpacity(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourOpacity == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourOpacity.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80337), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the normal label colour. It follows the same one-key-per-channel pattern as
        /// the icon colours.
        /// </summary>
        public bool SetKmlLabelColourNormalRed(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourNormalRed == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourNormalRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80410), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the normal label colour, written only if m_pKmlLabelColourNormalGreen is
        /// non-null.
        /// </summary>
        public bool SetKmlLabelColourNormalGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourNormalGreen == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourNormalGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80487), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the normal label colour. A false return leaves this key's previous value in
        /// place.
        /// </summary>
        public bool SetKmlLabelColourNormalBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourNormalBlue == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourNormalBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80568), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the highlight label colour, stored as a plain string value.
        /// </summary>
        public bool SetKmlLabelColourHighlightRed(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourHighlightRed == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourHighlightRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80647), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the highlight label colour. Any exception from the write is logged with
        /// this setter's own StringTable id and reported as false.
        /// </summary>
        public bool SetKmlLabelColourHighlightGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourHighlightGreen == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourHighlightGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80730), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the highlight label colour. This completes the label colour keys: three
        /// normal, three highlight and one opacity.
        /// </summary>
        public bool SetKmlLabelColourHighlightBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlLabelColourHighlightBlue == null)
                {
                    return false;
                }
                this.m_pKmlLabelColourHighlightBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80817), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the display-line setting as a string. The setter does not restrict it to a set of
        /// allowed values, so any text the caller passes is stored.
        /// </summary>
        public bool SetKmlDisplayLine(string szValue)
        {
            try
            {
                if (this.m_pKmlDisplayLine == null)
                {
                    return false;
                }
                this.m_pKmlDisplayLine.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80902), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the line width as text. For example "2" is stored as the string "2", not as a
        /// registry number.
        /// </summary>
        public bool SetKmlLineWidth(string szValue)
        {
            try
            {
                if (this.m_pKmlLineWidth == null)
                {
                    return false;
                }
                this.m_pKmlLineWidth.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(80961), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the line colour. Line colour has no separate normal and highlight forms
        /// here, only one triplet.
        /// </summary>
        public bool SetKmlLineColourRed(string szValue)
        {
            try
            {
                if (this.m_pKmlLineColourRed == null)
                {
                    return false;
                }
                this.m_pKmlLineColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81016), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the line colour, written into its own key independently of red and blue.
        /// </summary>
        public bool SetKmlLineColourGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlLineColourGreen == null)
                {
                    return false;
                }
                this.m_pKmlLineColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81079), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the line colour. The three line-colour setters must all return true for a
        /// new colour to be stored completely.
        /// </summary>
        public bool SetKmlLineColourBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlLineColourBlue == null)
                {
                    return false;
                }
                this.m_pKmlLineColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81146), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the tag format string exactly as given, in a key separate from the label format.
        /// </summary>
        public bool SetKmlTagFormat(string szValue)
        {
            try
            {
                if (this.m_pKmlTagFormat == null)
                {
                    return false;
                }
                this.m_pKmlTagFormat.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81211), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the tag header colour. The method name says ColourHeader while the field
        /// says HeaderColour, but both refer to the same key used here.
        /// </summary>
        public bool SetKmlTagColourHeaderRed(string szValue)
        {
            try
            {
                if (this.m_pKmlTagHeaderColourRed == null)
                {
                    return false;
                }
                this.m_pKmlTagHeaderColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81266), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the tag header colour. A null value string throws inside SetValue, is
        /// caught, and is logged as a failure.
        /// </summary>
        public bool SetKmlTagColourHeaderGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlTagHeaderColourGreen == null)
                {
                    return false;
                }
                this.m_pKmlTagHeaderColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81339), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the tag header colour, stored as a string value in the key's default slot.
        /// </summary>
        public bool SetKmlTagColourHeaderBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlTagHeaderColourBlue == null)
                {
                    return false;
                }
                this.m_pKmlTagHeaderColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81416), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the locate-data tag colour. This is a separate triplet from the header and
        /// marker-data tag colours.
        /// </summary>
        public bool SetKmlTagColourLocateDataRed(string szValue)
        {
            try
            {
                if (this.m_pKmlTagLocateDataColourRed == null)
                {
                    return false;
                }
                this.m_pKmlTagLocateDataColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81491), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the locate-data tag colour. A false return leaves the previous green in
        /// the registry.
        /// </summary>
        public bool SetKmlTagColourLocateDataGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlTagLocateDataColourGreen == null)
                {
                    return false;
                }
                this.m_pKmlTagLocateDataColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81572), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the locate-data tag colour. Each channel uses its own log id, so a partial
        /// failure in the triplet shows exactly which channel failed.
        /// </summary>
        public bool SetKmlTagColourLocateDataBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlTagLocateDataColourBlue == null)
                {
                    return false;
                }
                this.m_pKmlTagLocateDataColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81657), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the marker-data tag colour, the last of the three tag colour triplets.
        /// </summary>
        public bool SetKmlTagColourMarkerDataRed(string szValue)
        {
            try
            {
                if (this.m_pKmlTagMarkerDataColourRed == null)
                {
                    return false;
                }
                this.m_pKmlTagMarkerDataColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81740), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the marker-data tag colour, written only when its key field is non-null.
        /// </summary>
        public bool SetKmlTagColourMarkerDataGreen(string szValue)
        {
            try
            {
                if (this.m_pKmlTagMarkerDataColourGreen == null)
                {
                    return false;
                }
                this.m_pKmlTagMarkerDataColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81821), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the marker-data tag colour. Like the other channels, the text is stored
        /// without checking it is numeric.
        /// </summary>
        public bool SetKmlTagColourMarkerDataBlue(string szValue)
        {
            try
            {
                if (this.m_pKmlTagMarkerDataColourBlue == null)
                {
                    return false;
                }
                this.m_pKmlTagMarkerDataColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81906), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the data-logs filter setting for KML export as text. The setter does not
        /// interpret the value; it only stores it.
        /// </summary>
        public bool SetKmlFilterDataLogs(string szValue)
        {
            try
            {
                if (this.m_pKmlFilterDataLogs == null)
                {
                    return false;
                }
                this.m_pKmlFilterDataLogs.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(81989), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the survey-measurements filter setting. It is independent of the other filter
        /// keys, so each filter can be set alone.
        /// </summary>
        public bool SetKmlFilterSurveyMeasurements(string szValue)
        {
            try
            {
                if (this.m_pKmlFilterSurveyMeasurements == null)
                {
                    return false;
                }
                this.m_pKmlFilterSurveyMeasurements.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82054), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the satellites filter setting as a string value.
        /// </summary>
        public bool SetKmlFilterSatellites(string szValue)
        {
            try
            {
                if (this.m_pKmlFilterSatellites == null)
                {
                    return false;
                }
                this.m_pKmlFilterSatellites.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82139), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the precision filter setting as a string, with no conversion, so "0.5" and ".5"
        /// would be stored as different text.
        /// </summary>
        public bool SetKmlFilterPrecision(string szValue)
        {
            try
            {
                if (this.m_pKmlFilterPrecision == null)
                {
                    return false;
                }
                this.m_pKmlFilterPrecision.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82208), exception);
                return false;
            }
        }

        /// <summary>
        /// Writes the sample filter setting, the last of the five KML filter keys handled in this
        /// file.
        /// </summary>
        public bool SetKmlFilterSample(string szValue)
        {
            try
            {
                if (this.m_pKmlFilterSample == null)
                {
                    return false;
                }
                this.m_pKmlFilterSample.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82275), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the message pad information colour. Information, warning and error colours
        /// each have their own triplet of keys.
        /// </summary>
        public bool SetMessagePadInformationColourRed(string szValue)
        {
            try
            {
                if (this.m_pMessagePadInformationColourRed == null)
                {
                    return false;
                }
                this.m_pMessagePadInformationColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82336), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the message pad information colour. An exception during the write is
        /// logged and turned into false.
        /// </summary>
        public bool SetMessagePadInformationColourGreen(string szValue)
        {
            try
            {
                if (this.m_pMessagePadInformationColourGreen == null)
                {
                    return false;
                }
                this.m_pMessagePadInformationColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82427), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the message pad information colour, stored as given text.
        /// </summary>
        public bool SetMessagePadInformationColourBlue(string szValue)
        {
            try
            {
                if (this.m_pMessagePadInformationColourBlue == null)
                {
                    return false;
                }
                this.m_pMessagePadInformationColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82522), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the message pad warning colour. It is independent of the information and
        /// error colour keys.
        /// </summary>
        public bool SetMessagePadWarningColourRed(string szValue)
        {
            try
            {
                if (this.m_pMessagePadWarningColourRed == null)
                {
                    return false;
                }
                this.m_pMessagePadWarningColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82615), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the message pad warning colour. Nothing is written when its key field is
        /// null.
        /// </summary>
        public bool SetMessagePadWarningColourGreen(string szValue)
        {
            try
            {
                if (this.m_pMessagePadWarningColourGreen == null)
                {
                    return false;
                }
                this.m_pMessagePadWarningColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82698), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the message pad warning colour. A full warning colour change needs this
        /// call and the two before it to succeed.
        /// </summary>
        public bool SetMessagePadWarningColourBlue(string szValue)
        {
            try
            {
                if (this.m_pMessagePadWarningColourBlue == null)
                {
                    return false;
                }
                this.m_pMessagePadWarningColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82785), exception);
                return false;
            }
        }

        /// <summary>
        /// Red part of the message pad error colour, the third and last message pad triplet.
        /// </summary>
        public bool SetMessagePadErrorColourRed(string szValue)
        {
            try
            {
                if (this.m_pMessagePadErrorColourRed == null)
                {
                    return false;
                }
                this.m_pMessagePadErrorColourRed.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82870), exception);
                return false;
            }
        }

        /// <summary>
        /// Green part of the message pad error colour, stored in the key's default value.
        /// </summary>
        public bool SetMessagePadErrorColourGreen(string szValue)
        {
            try
            {
                if (this.m_pMessagePadErrorColourGreen == null)
                {
                    return false;
                }
                this.m_pMessagePadErrorColourGreen.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(82949), exception);
                return false;
            }
        }

        /// <summary>
        /// Blue part of the message pad error colour. Its failure is logged under an id that no
        /// other setter in this file uses.
        /// </summary>
        public bool SetMessagePadErrorColourBlue(string szValue)
        {
            try
            {
                if (this.m_pMessagePadErrorColourBlue == null)
                {
                    return false;
                }
                this.m_pMessagePadErrorColourBlue.SetValue("", szValue);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83032), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the program folder path string. The setter does not check that the folder exists,
        /// and it does not add or remove a trailing separator.
        /// </summary>
        public bool SetProgramFolder(string szProgram)
        {
            try
            {
                if (this.m_pProgramFolder == null)
                {
                    return false;
                }
                this.m_pProgramFolder.SetValue("", szProgram);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83113), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the data folder path string as given. An empty string is accepted and written.
        /// </summary>
        public bool SetDataFolder(string szData)
        {
            try
            {
                if (this.m_pDataFolder == null)
                {
                    return false;
                }
                this.m_pDataFolder.SetValue("", szData);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83170), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the configuration file name or path as text in the m_pConfigFile key's default
        /// value.
        /// </summary>
        public bool SetConfigFile(string szFile)
        {
            try
            {
                if (this.m_pConfigFile == null)
                {
                    return false;
                }
                this.m_pConfigFile.SetValue("", szFile);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83221), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the option file name or path. It is separate from the configuration file key, so
        /// the two can point to different files.
        /// </summary>
        public bool SetOptionFile(string szFile)
        {
            try
            {
                if (this.m_pOptionFile == null)
                {
                    return false;
                }
                this.m_pOptionFile.SetValue("", szFile);
                return true;
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write(StringTable.Get(83272), exception);
                return false;
            }
        }

        /// <summary>
        /// Stores the calibration file name or path. As with the other file setters, the file is
        /// not opened or checked here; only the string is saved.
        /// </summary>
        public bool SetCalibrationFile(string szFile)
        {
            try
            {
                if (this.m_pCalibrationFile == null)
                {
                    return false;
                }
                this.m_pCalibrationFile.SetValue("", szFile);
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
