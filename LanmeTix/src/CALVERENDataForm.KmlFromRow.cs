/*
 * Builds the text of one KML placemark description from a single row of the survey data grid. It
 * reads its settings from the MRXRegistry singleton: a tag format, three RGB colours that become
 * six-digit hex strings, and one boolean flag for each exportable column. It then writes a title
 * line from the serial number, an optional reference note and a date/time line into the caller's
 * string. Up to three sections follow (survey data, data log settings, marker data), and each
 * appears only when at least one of its flags is set. Any exception is logged rather than thrown,
 * so the caller's string stays as far as it had been built.
 */
using System;
using System.Threading;
using System.Timers;
using GartaLor.ExceptionLog;
using GartaLor.MRXRegistry;
using System.Windows.Forms;
using GartaLor;
using GartaLor.CommonData;
using MRXExcel;
using File = System.IO.File;
using Thread = System.Threading.Thread;
using Timer = System.Windows.Forms.Timer;
using System.IO;


namespace LanmeTix
{
    public partial class CALVERENDataForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Replaces kmlDataString rather than appending to it, starting at the title line. Because
        /// the string is passed by ref, every later += is visible to the caller at once, even when
        /// an exception stops the build part way. The row must hold a non-null Value in every cell
        /// that an enabled flag points at, because each read calls ToString on it.
        /// </summary>
        private void BuildKmlFromRow(DataGridViewRow surveyDataListListRow, ref string kmlDataString)
        {
            // Registry reads, number parsing and cell reads all run inside this one try, so a
            // single bad setting or cell ends the whole placemark, not just one line of it.
            try
            {
                // backColourString is a shared scratch buffer. It first receives the tag format
                // text, then each boolean export setting in turn, and each getter overwrites it
                // through ref before it is parsed.
                var backColourString = string.Empty;
                var colourComponentString = string.Empty;
                var redColourHex = string.Empty;
                var blueColourHex = string.Empty;
                // The three integers are reused for all three colours. Each colour block sets all
                // three before formatting, so no value from the previous colour carries over.
                var redColourInt = 0;
                var greenColourInt = 0;
                var blueColourInt = 0;

                var useMrxTags = GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagFormat(ref backColourString);
                // mrxTagsActive is true only when the format text equals "MRX" exactly. This
                // string.Compare is case-sensitive, so "mrx" or a null string gives false. The
                // flag goes to every formatting helper below to pick the tag style.
                var mrxTagsActive = string.Compare(backColourString, "MRX") == 0;

                // Header Colour
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagHeaderColourRed(ref colourComponentString);
                // The green component is read into blueColourHex and the blue component into
                // redColourHex. The conversions below read them back in that same crossed order,
                // so the red-green-blue sequence of the result is kept.
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagHeaderColourGreen(ref blueColourHex);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagHeaderColourBlue(ref redColourHex);
                // Convert.ToInt32 turns a null string into 0 and throws FormatException on
                // non-numeric text. That exception reaches the catch below and abandons the
                // placemark.
                redColourInt = Convert.ToInt32(colourComponentString);
                greenColourInt = Convert.ToInt32(blueColourHex);
                blueColourInt = Convert.ToInt32(redColourHex);
                // Each component is written as uppercase hex, red first, with at least two digits.
                // Red 255, green 128, blue 0 gives "FF8000", and a component of 10 gives "0A". A
                // value above 255 widens its part, so 256 becomes "100" and the string is no
                // longer six characters.
                var headerColour = redColourInt.ToString("X2") + greenColourInt.ToString("X2") + blueColourInt.ToString("X2");

                // Locate Data Colour
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagLocateDataColourRed(ref colourComponentString);
                // This uses the same crossed read into the reused buffers as the header colour.
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagLocateDataColourGreen(ref blueColourHex);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagLocateDataColourBlue(ref redColourHex);
                redColourInt = Convert.ToInt32(colourComponentString);
                greenColourInt = Convert.ToInt32(blueColourHex);
                blueColourInt = Convert.ToInt32(redColourHex);
                // This colour is used for the title and every detail line of both the survey data
                // section and the data log settings section.
                var locateColourData = redColourInt.ToString("X2") + greenColourInt.ToString("X2") + blueColourInt.ToString("X2");

                // Marker Survey Data Mode Colour
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagMarkerDataColourRed(ref colourComponentString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagMarkerDataColourGreen(ref blueColourHex);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlTagMarkerDataColourBlue(ref redColourHex);
                redColourInt = Convert.ToInt32(colourComponentString);
                greenColourInt = Convert.ToInt32(blueColourHex);
                blueColourInt = Convert.ToInt32(redColourHex);
                // This colour is used only by the marker section at the end, for its title and
                // each of its detail lines.
                var markerColourSurveyMode = redColourInt.ToString("X2") + greenColourInt.ToString("X2") + blueColourInt.ToString("X2");

                // Marker Data Columns
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyMode(ref backColourString); var exportBand = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyFrequency(ref backColourString); var exportFrequency = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyLogId(ref backColourString); var exportLogId = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyVolume(ref backColourString); var exportVolume = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyBattery(ref backColourString); var exportBattery = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveySondeLine(ref backColourString); var exportSondeLine = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyAccessoryType(ref backColourString); var exportAccessoryType = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyAntennaMode(ref backColourString); var exportAntennaType = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyLeftRightArrows(ref backColourString); var exportLeftRightArrows = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyCompassAngle(ref backColourString); var exportCompassDegrees = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyDepth(ref backColourString); var exportDepth = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyFaultFindSignal(ref backColourString); var exportFaultFindSignal = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyCurrent(ref backColourString); var exportCurrent = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyCdPhase(ref backColourString); var exportCdPhase = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveySignalStrength(ref backColourString); var exportSignalStrength = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyGain(ref backColourString); var exportGain = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportSurveyGpsMode(ref backColourString); var exportGpsMode = System.Convert.ToBoolean(backColourString);

                // Telemetry Data Columns
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogMarkerMode(ref backColourString); var exportLogMode = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogAccessoryEnabled(ref backColourString); var exportExternalAccessory = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogFfArrow(ref backColourString); var exportFaultArrow = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogUserWarning(ref backColourString); var exportUserWarning = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogStrikeAlertSounding(ref backColourString); var exportStrikeAlert = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogDopStatus(ref backColourString); var exportDopDetectedStatus = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogOverloadWarning(ref backColourString); var exportOverloadWarning = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogAudioIndication(ref backColourString); var exportAudioEnable = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogCdReset(ref backColourString); var exportCdReset = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogKeyStroke(ref backColourString); var exportKeyStrokes = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogMenuActive(ref backColourString); var exportMenuActive = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogBluetoothEnabled(ref backColourString); var exportBluetoothEnabled = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogSideStepActive(ref backColourString); var exportSideStepActive = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogLanguage(ref backColourString); var exportLanguage = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogDepthUnits(ref backColourString); var exportDepthUnitsSetting = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogPowerSetting(ref backColourString); var exportPowerSetting = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportDataLogCompassEnabled(ref backColourString); var exportCompassEnabled = System.Convert.ToBoolean(backColourString);

                // Marker Columns
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportMarkerType(ref backColourString); var exportMarkerType = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportMarkerSignal(ref backColourString); var exportMarkerSignal = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportMarkerDepth(ref backColourString); var exportMarkerDepth = System.Convert.ToBoolean(backColourString);
                GartaLor.MRXRegistry.MRXRegistry.Instance.GetKmlExportMarkerGain(ref backColourString); var exportMarkerGain = System.Convert.ToBoolean(backColourString);

                // Depth Format
                var depthFormat = GartaLor.MRXRegistry.MRXRegistry.Instance.GetDepthFormat();
                var depthFormatString = GartaLor.CommonData.Depth.GetUnits(depthFormat);

                // Marker Placemark
                kmlDataString = FormatLogLine(mrxTagsActive, headerColour, surveyDataListListRow.Cells[SerialNumberColumn].Value.ToString());
                // A null Value in the reference cell throws here, before the empty check is
                // reached.
                var note = surveyDataListListRow.Cells[ReferenceColumn].Value.ToString();
                if (!string.IsNullOrEmpty(note))
                {
                    // The note gets its own line directly under the title, and only when its text
                    // is non-empty.
                    kmlDataString += note + Environment.NewLine;
                }
                // The date cell is converted with ToString, so a null Value there throws. The time
                // cell is joined by string concatenation, which turns a null Value into empty
                // text. The result looks like "date, time" followed by a newline.
                var locateString = surveyDataListListRow.Cells[firstDateColumn].Value.ToString()
                                    + ", "
                                    + surveyDataListListRow.Cells[localTimeColumn].Value
                                    + Environment.NewLine;

                // A blank line separates the title and note from the date/time line.
                kmlDataString += Environment.NewLine;
                kmlDataString += locateString;

                // Survey Data
                if (exportBand || exportFrequency || exportLogId || exportVolume || exportBattery
                    || exportSondeLine || exportAccessoryType || exportAntennaType || exportLeftRightArrows
                    || exportCompassDegrees || exportDepth || exportFaultFindSignal || exportCurrent
                    || exportCdPhase || exportSignalStrength || exportGain || exportGpsMode)
                {
                    // Each section follows the same layout: a blank line, a coloured section
                    // title, GetPrefixLine, the detail lines, then GetSuffixLine. New detail lines
                    // belong between the prefix and the suffix.
                    kmlDataString += Environment.NewLine;
                    kmlDataString += FormatLogLine(mrxTagsActive, locateColourData, "Survey Data") + Environment.NewLine;
                    kmlDataString += GetPrefixLine(mrxTagsActive);

                    // Detail lines are emitted in this fixed order, not in grid column order. Each
                    // passes a label, the cell text and a unit, with string.Empty where the value
                    // has no unit.
                    if (exportBand)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Band", surveyDataListListRow.Cells[localizedText09].Value.ToString(), string.Empty);
                    }

                    if (exportFrequency)
                    {
                        // The frequency value is written with the unit "Hz".
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Frequency", surveyDataListListRow.Cells[localizedText19].Value.ToString(), "Hz");
                    }

                    if (exportLogId)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "LogId", surveyDataListListRow.Cells[localizedText20].Value.ToString(), string.Empty);
                    }

                    if (exportVolume)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Volume", surveyDataListListRow.Cells[localizedText11].Value.ToString(), string.Empty);
                    }

                    if (exportBattery)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Battery", surveyDataListListRow.Cells[localizedText12].Value.ToString(), string.Empty);
                    }

                    if (exportSondeLine)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Sonde Line", surveyDataListListRow.Cells[localizedText13].Value.ToString(), string.Empty);
                    }

                    if (exportAccessoryType)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Accessory Type", surveyDataListListRow.Cells[localizedText14].Value.ToString(), string.Empty);
                    }

                    if (exportAntennaType)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Antenna Mode", surveyDataListListRow.Cells[localizedText15].Value.ToString(), string.Empty);
                    }

                    if (exportLeftRightArrows)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Left Right Arrow", surveyDataListListRow.Cells[localizedText16].Value.ToString(), string.Empty);
                    }

                    if (exportCompassDegrees)
                    {
                        // A compass cell that reads exactly "---" is skipped even when the flag is
                        // set. Any other text, including an empty string, is written with the unit
                        // "Degrees North".
                        if (string.Compare(surveyDataListListRow.Cells[localizedText17].Value.ToString(), "---") != 0)
                        {
                            kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Magnetic Compass Degrees", surveyDataListListRow.Cells[localizedText17].Value.ToString(), "Degrees North");
                        }
                    }

                    if (exportDepth)
                    {
                        // The depth line takes its unit from the registry depth format read
                        // earlier, not from a fixed string.
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Depth", surveyDataListListRow.Cells[localizedText22].Value.ToString(), depthFormatString);
                    }

                    if (exportCurrent)
                    {
                        // The current value is written with the unit "mA".
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Current", surveyDataListListRow.Cells[localizedText23].Value.ToString(), "mA");
                    }

                    if (exportCdPhase)
                    {
                        // CdPhase uses the same "Degrees North" unit text as the compass line.
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "CdPhase", surveyDataListListRow.Cells[localizedText24].Value.ToString(), "Degrees North");
                    }

                    if (exportSignalStrength)
                    {
                        // Signal strength is written in "µA/m", the same unit as the marker signal
                        // line at the end.
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Signal Strength", surveyDataListListRow.Cells[localizedText21].Value.ToString(), "µA/m");
                    }

                    if (exportGain)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Gain", surveyDataListListRow.Cells[localizedText28].Value.ToString(), string.Empty);
                    }

                    if (exportGpsMode)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Gps Mode", surveyDataListListRow.Cells[localizedText31].Value.ToString(), string.Empty);
                    }

                    // This closes the survey section. It runs whenever the section was opened,
                    // even if the compass skip left it with no detail lines.
                    kmlDataString += GetSuffixLine(mrxTagsActive);
                }

                // Data Log Data
                if (exportLogMode || exportExternalAccessory || exportFaultArrow || exportUserWarning || exportStrikeAlert
                    || exportDopDetectedStatus || exportOverloadWarning || exportAudioEnable || exportCdReset || exportKeyStrokes
                    || exportMenuActive || exportBluetoothEnabled || exportSideStepActive || exportLanguage || exportDepthUnitsSetting
                    || exportPowerSetting || exportCompassEnabled)
                {
                    // The data log section is opened only when at least one of its seventeen flags
                    // is set, and it uses the same layout as the survey section.
                    kmlDataString += Environment.NewLine;
                    // The section title reads "Data Log Settings" and uses the same colour as the
                    // survey section.
                    kmlDataString += FormatLogLine(mrxTagsActive, locateColourData, "Data Log Settings") + Environment.NewLine;
                    kmlDataString += GetPrefixLine(mrxTagsActive);

                    // The cell index field on each line, not its label, decides which grid column
                    // feeds it. Overload, for example, reads localizedText10 while its neighbours
                    // read indexes in the twenties and thirties.
                    if (exportLogMode)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Log Mode", surveyDataListListRow.Cells[localizedText07].Value.ToString(), string.Empty);
                    }

                    if (exportExternalAccessory)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Accessory Enabled", surveyDataListListRow.Cells[localizedText08].Value.ToString(), string.Empty);
                    }

                    if (exportFaultArrow)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Fault Find Arrow Present", surveyDataListListRow.Cells[localizedText25].Value.ToString(), string.Empty);
                    }

                    if (exportUserWarning)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "User Warning", surveyDataListListRow.Cells[localizedText26].Value.ToString(), string.Empty);
                    }

                    if (exportStrikeAlert)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Strike Alert", surveyDataListListRow.Cells[localizedText27].Value.ToString(), string.Empty);
                    }

                    if (exportDopDetectedStatus)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "DOP Detected", surveyDataListListRow.Cells[localizedText29].Value.ToString(), string.Empty);
                    }

                    if (exportOverloadWarning)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Overload", surveyDataListListRow.Cells[localizedText10].Value.ToString(), string.Empty);
                    }

                    if (exportAudioEnable)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Audio Enabled", surveyDataListListRow.Cells[localizedText30].Value.ToString(), string.Empty);
                    }

                    if (exportCdReset)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "CD Reset", surveyDataListListRow.Cells[localizedText32].Value.ToString(), string.Empty);
                    }

                    if (exportKeyStrokes)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Key Stroke", surveyDataListListRow.Cells[localizedText33].Value.ToString(), string.Empty);
                    }

                    if (exportMenuActive)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Menu Active", surveyDataListListRow.Cells[localizedText34].Value.ToString(), string.Empty);
                    }

                    if (exportBluetoothEnabled)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Bluetooth Enabled", surveyDataListListRow.Cells[localizedText35].Value.ToString(), string.Empty);
                    }

                    if (exportSideStepActive)
                    {
                        // This flag writes its value under the label "Situ Type". Changing the
                        // label alters only the exported text, not which cell is read.
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Situ Type", surveyDataListListRow.Cells[localizedText36].Value.ToString(), string.Empty);
                    }

                    if (exportLanguage)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Language Setting", surveyDataListListRow.Cells[localizedText37].Value.ToString(), string.Empty);
                    }

                    if (exportDepthUnitsSetting)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Depth Units Setting", surveyDataListListRow.Cells[localizedText38].Value.ToString(), string.Empty);
                    }

                    if (exportPowerSetting)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Power Setting", surveyDataListListRow.Cells[localizedText39].Value.ToString(), string.Empty);
                    }

                    if (exportCompassEnabled)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, locateColourData, "Compass Enabled", surveyDataListListRow.Cells[localizedText40].Value.ToString(), string.Empty);
                    }

                    // This closes the data log section opened above, pairing with its
                    // GetPrefixLine.
                    kmlDataString += GetSuffixLine(mrxTagsActive);
                }

                // Marker Data
                if (exportMarkerType || exportMarkerSignal || exportMarkerDepth || exportMarkerGain)
                {
                    kmlDataString += Environment.NewLine;
                    // The marker section title reads "GPS Data". It uses the marker colour for the
                    // title and every detail line.
                    kmlDataString += FormatLogLine(mrxTagsActive, markerColourSurveyMode, "GPS Data") + Environment.NewLine;
                    kmlDataString += GetPrefixLine(mrxTagsActive);

                    if (exportMarkerType)
                    {
                        // Marker lines use the same label, value and unit pattern as the other
                        // sections, but pass markerColourSurveyMode as the colour.
                        kmlDataString += FormatDetailLine(mrxTagsActive, markerColourSurveyMode, "Marker Type", surveyDataListListRow.Cells[localizedText41].Value.ToString(), string.Empty);
                    }

                    if (exportMarkerSignal)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, markerColourSurveyMode, "Marker Signal", surveyDataListListRow.Cells[localizedText43].Value.ToString(), "µA/m");
                    }

                    if (exportMarkerDepth)
                    {
                        // Marker depth shares the depth unit text with the survey depth line, so
                        // both follow the single registry depth format.
                        kmlDataString += FormatDetailLine(mrxTagsActive, markerColourSurveyMode, "Depth", surveyDataListListRow.Cells[localizedText42].Value.ToString(), depthFormatString);
                    }

                    if (exportMarkerGain)
                    {
                        kmlDataString += FormatDetailLine(mrxTagsActive, markerColourSurveyMode, "Gain", surveyDataListListRow.Cells[localizedText44].Value.ToString(), string.Empty);
                    }

                    // This closes the marker section and is the last text written. Nothing is
                    // appended after it, so the caller receives the placemark ending here.
                    kmlDataString += GetSuffixLine(mrxTagsActive);
                }
            }
            catch (Exception e)
            {
                // Any failure is logged under this fixed label and swallowed, for example a
                // malformed setting, a null cell Value or a bad cell index. The method returns
                // normally, and the caller's string keeps whatever had been built, or its original
                // text if the failure came before the title line.
                ExceptionLog.Instance.Write("MRXDataForm - ExportMarkerFile", e);
            }
        }
    }
}
