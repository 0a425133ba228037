/*
 * Rebuilds the rows and columns of the shared CALVERENDataTable singleton from the per-unit
 * logging files, so the form can show them. PopulateDataGrid clears the table and defines its
 * columns, then finds the time zone to use and loads the user's selections. Each logging file
 * whose unit label has a selection is read, and every record that passes the date filter becomes
 * one row of display values. Rows stop at 200000 counted records across all files, and a message
 * is shown when that happens. Progress goes to waitForm. At the end ApplyFieldSelection runs and
 * the row and column counts are cached on the singleton.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using GartaLor;
using GartaLor.Utilities;
using GartaLor.SelectionData;
using GartaLor.CommonData;
using GartaLor.ExceptionLog;
using GartaLor.LanguageData;
using GartaLor.CALVERENData;
using GartaLor.CALVERENLoggingData;
using GartaLor.MRXLoggingData;
using GartaLor.MRXRegistry;

using LanmeTix.CALVERENDataTable;

namespace LanmeTix
{
    public partial class CALVERENDataForm : Form
    {
        /// <summary>
        /// Builds the table in one pass and writes into the singleton that other code reads, so it
        /// must finish before mRows and mColumns are used. The form's waitForm, unitSerials,
        /// firstDateColumn, localTimeColumn and secondDateColumn fields must be set up before the
        /// call. Selections decide both which files are read and which of their records are kept.
        /// </summary>
        public void PopulateDataGrid()
        {
            // Any exception is logged and swallowed. The table can then be left part filled, and
            // mRows and mColumns keep their old values because they are only set at the end of the
            // try block.
            try
            {
                // Both formats are read once here and used for every row, so a change to these
                // settings during the load only shows up on the next call.
                DateFormat format = MRXRegistry.Instance.GetDateFormat();
                DepthFormat depthFormat = MRXRegistry.Instance.GetDepthFormat();

                // Rows are cleared first, then columns, and sort and row filter are reset. This
                // lets the new schema be added from scratch, and the view then shows all rows in
                // the order they were added.
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Clear();
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Clear();
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = string.Empty;
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.RowFilter = string.Empty;
                // The order of the Add calls below sets the order of the table's columns. Where a
                // returned DataColumn is kept, rows are filled through that reference; the other
                // columns are filled by their tag name.
                DataColumn serialColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Serial, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Schema, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Description, typeof(string));
                // Unlike the other columns, the local-date column holds CDate values rather than
                // strings.
                DataColumn localDate = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(firstDateColumn, typeof(CDate));
                DataColumn localTime = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(localTimeColumn, typeof(string));
                // These columns are typed as string but are filled with enum values and numbers,
                // which the DataColumn stores in string form when the value is assigned.
                DataColumn rtcUpdateColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_RTCUpdate, typeof(string));
                DataColumn modeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_ModeColumn, typeof(string));
                DataColumn accessoryColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Accessory, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_OperatingModeColumn, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Overload, typeof(string));
                DataColumn volumeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Volume, typeof(string));
                DataColumn batteryColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Battery, typeof(string));
                DataColumn sondeLineColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SondeLine, typeof(string));
                DataColumn accessoryTypeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_AccessoryType, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode, typeof(string));
                DataColumn leftRightArrowColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_LeftRightArrowsColumn, typeof(string));
                DataColumn compassAngleColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_CompassAngle, typeof(string));
                DataColumn sondeTypeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SondeType, typeof(string));
                DataColumn locatingFrequencyColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_LocatingFrequency, typeof(string));
                DataColumn serialNumberColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SerialNumber, typeof(string));
                DataColumn signalStrengthColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SignalStrength, typeof(string));
                DataColumn depthColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Depth, typeof(string));
                DataColumn currentColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Current, typeof(string));
                DataColumn cdPhaseColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_CdPhase, typeof(string));
                DataColumn faultFindArrowColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_FaultFindArrow, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_UserWarnings, typeof(string));
                DataColumn soundingColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Sounding, typeof(string));
                DataColumn gainColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Gain, typeof(string));
                DataColumn dopColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_DopStatus, typeof(string));
                DataColumn audioColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_AudioIndication, typeof(string));
                DataColumn gpsModeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_GpsModeColumn, typeof(string));
                DataColumn cdResetColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_CDReset, typeof(string));
                DataColumn keyStrokesColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Keystrokes, typeof(string));
                DataColumn menuActiveColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_MenuActiveColumn, typeof(string));
                DataColumn bluetoothOnColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_BluetoothOnColumn, typeof(string));
                DataColumn sideStepCalColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SideStepCal, typeof(string));
                DataColumn languageColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Language, typeof(string));
                DataColumn unitsColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Units, typeof(string));
                DataColumn powerSettingColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_PowerSettingColumn, typeof(string));
                DataColumn compassEnabledColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_CompassEnabledColumn, typeof(string));
                CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Marker, typeof(string));
                DataColumn markerDepthColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_MarkerDepth, typeof(string));
                DataColumn markerSignalColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_MarkerSignal, typeof(string));
                DataColumn markerGainColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_MarkerGain, typeof(string));
                // This column gets the GPS date string filled in at the end of the row, while the
                // local date goes into the CDate column above.
                DataColumn utcDateColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(secondDateColumn, typeof(string));
                DataColumn utcTimeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_UTCTime, typeof(string));
                DataColumn dilutionColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Dilution, typeof(string));
                DataColumn altitudeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Altitude, typeof(string));
                DataColumn geoidColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Geoid, typeof(string));
                DataColumn diffTimeColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_DiffTime, typeof(string));
                DataColumn diffRefColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_DiffRef, typeof(string));
                DataColumn geoidUnitsColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_GeoidUnits, typeof(string));
                DataColumn gpsFixColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_GpsFixColumn, typeof(string));
                DataColumn satCountColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_SatCountColumn, typeof(string));
                DataColumn altUnitsColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_AltitudeUnits, typeof(string));
                DataColumn latColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Latitude, typeof(string));
                DataColumn longColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_Longitude, typeof(string));
                DataColumn timeRefColumn = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Add(MRXDataFormDefs.ColumnTag.MRXDataForm_TimeRef, typeof(string));

                // Get the timezone info.
                string timeZoneId = string.Empty;
                // The stored time-zone id is read into timeZoneId through the ref argument.
                MRXRegistry.Instance.GetTimeZone(ref timeZoneId);

                // If the stored id matches no system zone, for example when it is empty, the
                // machine's local zone is used.
                TimeZoneInfo tzInfo = TimeZoneInfo.Local;
                // Linear search through the system zones. String.Compare is case sensitive here,
                // so the id must match tz.Id exactly, including case, and the first match ends the
                // search.
                foreach (TimeZoneInfo tz in TimeZoneInfo.GetSystemTimeZones())
                {
                    if (0 == String.Compare(timeZoneId, tz.Id))
                    {
                        tzInfo = tz;
                        break;
                    }
                }

                // Each Selection names a unit by its display label and holds the ISO 8601 dates
                // the user picked for that unit.
                List<Selection> selections = new List<Selection>();
                SelectionData.Read(ref selections);

                string progressText = string.Empty;

                // numberFiles counts from 1 for the "file n of m" progress text, while numberLogs
                // is a running total across all files and drives the 200000 cap.
                string[] fileList = CALVERENData.Instance.LoggingData.SerialNumberFiles();
                int numberFiles = 0;
                int numberOfFiles = fileList.Length;
                int numberLogs = 0;
                foreach (string fileName in fileList)
                {
                    ++numberFiles;

                    // The file name stem is mapped to a display label. The label is used for
                    // matching selections and for the rows.
                    string serialNumber = Path.GetFileNameWithoutExtension(fileName);
                    serialNumber = FormDefs.UnitLabel(serialNumber);
                    // Records label to file stem for every listed file, even ones with no
                    // selection. If two files give the same label, the later stem replaces the
                    // earlier one.
                    unitSerials[serialNumber] = Path.GetFileNameWithoutExtension(fileName);
                    progressText = String.Format(DataCollectorStatus.ReadingLoggingDataStatus, serialNumber, numberFiles, numberOfFiles);
                    waitForm.SetText(progressText);

                    // The match uses the label, not the raw stem. A file whose label has no
                    // selection is never read, so it adds no rows.
                    Selection selection = selections.Find(delegate(Selection sel) { return sel.SerialNumber == serialNumber; });
                    if (null != selection)
                    {
                        // Loads this file's records into CALVERENData.Instance.LoggingData, and
                        // the loop below walks LoggingData.UnitLoggingData.
                        bool fileRead = CALVERENData.Instance.ReadLoggingFile(fileName);

                        int currentLog = 0;
                        // numberOfLogs is this file's record count and is only used for the
                        // detailed progress text.
                        int numberOfLogs = CALVERENData.Instance.LoggingData.UnitLoggingData.Count;
                        foreach (UnitLoggingData logData in CALVERENData.Instance.LoggingData.UnitLoggingData)
                        {
                            // Both counters go up before any filtering, so skipped records still
                            // count toward the 200000 cap.
                            UnitLoggingData data = logData;
                            ++currentLog;
                            ++numberLogs;
                            // The detailed progress text is refreshed every tenth record of a
                            // file. For 95 records it updates at 10, 20 and so on up to 90, nine
                            // times in all.
                            if (0 == (currentLog % 10))
                            {
                                progressText = String.Format(DataCollectorStatus.ReadingLoggingDataStatusDetails,
                                                             serialNumber, numberFiles, numberOfFiles, currentLog, numberOfLogs);
                                waitForm.SetText(progressText);
                            }

                            // A record is dropped only when both its RTC date and RTC time are
                            // invalid. If either one is valid the record goes on.
                            if (((false == data.RtcData.Date.IsValid()) && (false == data.RtcData.Time.IsValid())))
                            {
                                continue;
                            }

                            // The GPS date comes from separate day, month and year fields, with
                            // the year narrowed to short. It is formatted later for the GPS-date
                            // column.
                            Date utcDate = new Date(data.GpsData.Day, data.GpsData.Month, (short)data.GpsData.Year);
                            Date date = new Date(data.RtcData.Date.Day, data.RtcData.Date.Month, data.RtcData.Date.Year);
                            Date localDateToDisplay = new Date();
                            Time localTimeToDisplay = new Time();
                            // The RTC date and time are treated as UTC and moved into the chosen
                            // zone. UTCDate first holds this local date in the user's date format,
                            // and is later reused for the GPS date.
                            Utilities.ConvertUTCtoTZ(data.RtcData.Date, data.RtcData.Time, tzInfo, ref localDateToDisplay, ref localTimeToDisplay);
                            string UTCDate = localDateToDisplay.ConvertDateToString(format);
                            // Filtering uses the RTC date before conversion, as ISO 8601. A record
                            // near midnight can therefore pass or fail on its UTC day even though
                            // its local date shows the other day.
                            if (false == (selection.Dates.Contains(data.RtcData.Date.ConvertDateToString(DateFormat.DateFormat_ISO8601))))
                            {
                                continue;
                            }

                            // NewRow only gives a row with this table's schema. The row joins the
                            // table when Rows.Add is called further down.
                            DataRow dataRow = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.NewRow();
                            dataRow[serialColumn] = serialNumber;
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_Schema] = data.Schema.ToString();
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_Description] = data.UserData.Description;
                            // If the formatted local date is empty, the CDate cell stays DBNull
                            // and no CDate is built.
                            if (false == string.IsNullOrEmpty(UTCDate))
                            {
                                dataRow[localDate] = new CDate(UTCDate);
                            }
                            dataRow[localTime] = localTimeToDisplay.AsString();
                            // Casting the raw codes to the UnitLoggingData enums makes the cells
                            // show the enum names rather than numbers.
                            dataRow[rtcUpdateColumn] = (UnitLoggingData.RtcUpdated)data.RtcData.Update;
                            dataRow[modeColumn] = (UnitLoggingData.MrxMode)data.LocatorData.MrxMode;
                            dataRow[accessoryColumn] = (UnitLoggingData.DisabledEnabled)data.LocatorData.AccessoryEnabled;
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_OperatingModeColumn] = (UnitLoggingData.OperatingMode)data.LocatorData.OperatingMode;

                            // The packed additional-data field is unpacked into separate
                            // properties, which the next several cells use.
                            UnitLoggingAdditionalData additionalData = new UnitLoggingAdditionalData();
                            additionalData.Convert(data.LocatorData.AdditionalData);

                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_Overload] = (UnitLoggingData.NoYes)additionalData.OverloadFlag;
                            dataRow[volumeColumn] = (UnitLoggingData.Volume)additionalData.Volume;
                            dataRow[batteryColumn] = (UnitLoggingData.Battery)additionalData.Battery;
                            dataRow[sondeLineColumn] = (UnitLoggingData.SondeLine)additionalData.SondeLine;
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AccessoryType] = (UnitLoggingData.AccessoryType)additionalData.AccessoryType;
                            // The high nibble of FaultFindArrow picks how antenna mode 7 is
                            // labelled. For example, with schema 2 and FaultFindArrow 0x23 the
                            // nibble is 2, so showAS is true and showFFD is false, and the low
                            // nibble 3 gives the arrow at the FaultFindArrow cell.
                            bool showFFD = data.Schema == 2 && ((data.LocatorData.FaultFindArrow & 0xF0) >> 4) == 0;
                            bool showAS = data.Schema < 2 || ((data.LocatorData.FaultFindArrow & 0xF0) >> 4) == 2;
                            if (FormDefs.ShowLocatingCable)
                            {
                                // When ShowLocatingCable is on, the AntennaModeBlackBird name is
                                // written first. For mode 7 it is then replaced: AutoSwitch if
                                // showAS holds, otherwise FaultFindDepth if showFFD holds,
                                // otherwise it stays. With schema 1 and mode 7, showAS is true, so
                                // the cell shows AutoSwitch.
                                dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode] = (UnitLoggingData.AntennaModeBlackBird)additionalData.AntennaMode;
                                dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode] = 7 == additionalData.AntennaMode ? showAS ? UnitLoggingData.AutoSwitch : showFFD ? UnitLoggingData.FaultFindDepth : dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode] : dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode];
                            }
                            else
                            {
                                // Without ShowLocatingCable, the plain AntennaMode enum is used
                                // and mode 7 gets no special case.
                                dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_AntennaMode] = (UnitLoggingData.AntennaMode)additionalData.AntennaMode;
                            }
                            dataRow[leftRightArrowColumn] = (UnitLoggingData.LeftRightArrows)additionalData.LeftRightArrows;
                            // A compass angle of 511 is shown as "___"; any other value is shown
                            // as its number.
                            dataRow[compassAngleColumn] = additionalData.CompassAngle == 511 ? "___" : additionalData.CompassAngle.ToString();

                            dataRow[sondeTypeColumn] = additionalData.ProtocolId;
                            dataRow[locatingFrequencyColumn] = data.LocatorData.LocateFrequency;
                            // The LogID bytes are decoded as ASCII and passed through
                            // Utilities.Reverse before display.
                            dataRow[serialNumberColumn] = Utilities.Reverse(System.Text.Encoding.ASCII.GetString(data.LocatorData.LogID));
                            // A negative signal strength leaves the cell empty. Otherwise it is
                            // scaled by 100 to one decimal, so 0.4567 shows as "45.7".
                            if (0 <= data.LocatorData.SignalStrength)
                            {
                                dataRow[signalStrengthColumn] = (data.LocatorData.SignalStrength * 100).ToString("0.0");
                            }
                            // A negative depth leaves the cell empty. Otherwise it is converted to
                            // the user's depth format read at the start.
                            if (0 <= data.LocatorData.Depth)
                            {
                                dataRow[depthColumn] = GartaLor.CommonData.Depth.ConvertToDepthFormat(data.LocatorData.Depth, depthFormat);
                            }
                            // A negative current leaves the cell empty. Otherwise it is scaled by
                            // 1000 to one decimal, so 0.0123 shows as "12.3".
                            if (0 <= data.LocatorData.Current)
                            {
                                dataRow[currentColumn] = (data.LocatorData.Current * 1000).ToString("0.0");
                            }
                            // The CD phase is always written, with one decimal, even when it is
                            // negative.
                            dataRow[cdPhaseColumn] = data.LocatorData.CDPhase.ToString("0.0");

                            // Only the low nibble of FaultFindArrow is the arrow value; the high
                            // nibble was used for the antenna-mode choice above.
                            dataRow[faultFindArrowColumn] = (UnitLoggingData.FaultFindArrow)(data.LocatorData.FaultFindArrow & 0x0F);
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_UserWarnings] = (UnitLoggingData.DisabledEnabled)data.LocatorData.UserWarnings;
                            dataRow[soundingColumn] = (UnitLoggingData.NoYes)data.LocatorData.StrikeAlertSounding;

                            // A gain of 255 shows as AutoGain, and 254 leaves the cell empty. Any
                            // other value is shown as the raw number.
                            if (data.LocatorData.Gain == 255)
                            {
                                dataRow[gainColumn] = UnitLoggingData.AutoGain;
                            }
                            else if (data.LocatorData.Gain != 254)
                            {
                                dataRow[gainColumn] = data.LocatorData.Gain;
                            }

                            dataRow[dopColumn] = (UnitLoggingData.DopStatus)data.LocatorData.DopStatus;
                            dataRow[audioColumn] = data.LocatorData.AudioIndication;
                            dataRow[gpsModeColumn] = (UnitLoggingData.GpsMode)data.LocatorData.GpsMode;
                            dataRow[cdResetColumn] = (UnitLoggingData.NoYes)data.LocatorData.CdReset;

                            dataRow[keyStrokesColumn] = data.LocatorData.KeyStrokeString();
                            dataRow[menuActiveColumn] = (UnitLoggingData.NoYes)data.LocatorData.MenuActive;
                            dataRow[bluetoothOnColumn] = (UnitLoggingData.BluetoothEnabled)data.LocatorData.BluetoothEnanbled;
                            dataRow[sideStepCalColumn] = (UnitLoggingData.NoYes)data.LocatorData.SideStepActive;
                            dataRow[languageColumn] = (UnitLoggingData.Language)data.LocatorData.Language;
                            dataRow[unitsColumn] = (UnitLoggingData.DepthUnits)data.LocatorData.DepthUnits;
                            dataRow[powerSettingColumn] = (UnitLoggingData.PowerSetting)data.LocatorData.PowerSetting;
                            dataRow[compassEnabledColumn] = (UnitLoggingData.DisabledEnabled)data.LocatorData.CompassEnabled;

                            // A marker type of 0xFF leaves the marker cell empty.
                            if (0xFF != data.MrxData.Type)
                            {
                                dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_Marker] = (UnitLoggingData.MarkerType)data.MrxData.Type;
                            }
                            // As with the locator values, a negative marker depth, signal or gain
                            // leaves that cell empty.
                            if (0 <= data.MrxData.Depth)
                            {
                                dataRow[markerDepthColumn] = GartaLor.CommonData.Depth.ConvertToDepthFormat(data.MrxData.Depth, depthFormat);
                            }
                            if (0 <= data.MrxData.Signal)
                            {
                                dataRow[markerSignalColumn] = data.MrxData.Signal.ToString("0.0");
                            }
                            if (0 <= data.MrxData.Gain)
                            {
                                // The marker gain is converted to an unsigned whole number before
                                // it is turned into text.
                                dataRow[markerGainColumn] = Convert.ToUInt32(data.MrxData.Gain).ToString();
                            }

                            // UTCDate now holds the GPS date in the user's format. If that string
                            // is empty, the GPS-date cell stays empty.
                            UTCDate = utcDate.ConvertDateToString(format);
                            if (false == string.IsNullOrEmpty(UTCDate))
                            {
                                dataRow[utcDateColumn] = UTCDate;
                            }
                            dataRow[utcTimeColumn] = data.GpsData.UTC;
                            dataRow[dilutionColumn] = data.GpsData.HorizontalDilution.ToString("0.0");
                            dataRow[altitudeColumn] = data.GpsData.Altitude.ToString("0.0");
                            dataRow[geoidColumn] = data.GpsData.GeoID.ToString("0.0");
                            dataRow[diffTimeColumn] = data.GpsData.DGPSTime;
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_DiffRef] = data.GpsData.DGPSID;
                            dataRow[geoidUnitsColumn] = (UnitLoggingData.GeoidUnits)data.GpsData.GeoIDUnits;
                            dataRow[gpsFixColumn] = (UnitLoggingData.GpsFix)data.GpsData.GPSFix;
                            dataRow[MRXDataFormDefs.ColumnTag.MRXDataForm_SatCountColumn] = data.GpsData.NumberSatellites;
                            // Altitude units go through ToAltitudeUnits rather than a direct enum
                            // cast.
                            dataRow[altUnitsColumn] = UnitLoggingData.ToAltitudeUnits((UInt32)data.GpsData.AltitudeUnits);
                            // Latitude and longitude are shown with seven decimals.
                            dataRow[latColumn] = data.GpsData.Latitude.ToString("0.0000000");
                            dataRow[longColumn] = data.GpsData.Longitude.ToString("0.0000000");
                            dataRow[timeRefColumn] = (UnitLoggingData.TimeReference)data.GpsData.TimeReference;

                            CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Add(dataRow);

                            // The cap covers all files together and includes records skipped by
                            // the filters. It is checked after the row is added, so this break
                            // ends only the current file's loop.
                            if (200000 <= numberLogs)
                            {
                                break;
                            }
                        }
                        // Checked again outside the record loop so the message is shown once and
                        // the file loop stops too. Files after this one are not read and get no
                        // unitSerials entry. This also fires if the cap is reached on a file's
                        // last record.
                        if (200000 <= numberLogs)
                        {
                            string caption = LanguageData.Instance.GetTagFromName(FormDefs.MissingLogsCaption, Popups.Ok);
                            progressText = LanguageData.Instance.GetTagFromName(FormDefs.MissingLogsText, FormDefs.MissingLogsText_300000);
                            MessageBox.Show(progressText, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                }

                // Runs only after every row is in place, so it sees the finished table.
                ApplyFieldSelection();

                // These counts are cached only when the whole load succeeds; the catch path leaves
                // them unchanged.
                CALVERENDataTable.CALVERENDataTable.Instance.mRows = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Count;
                CALVERENDataTable.CALVERENDataTable.Instance.mColumns = CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Count;
            }
            catch (Exception exception)
            {
                // The exception is logged under the PopulateDataGrid tag and not shown to the
                // user, so the table may look incomplete with no message.
                ExceptionLog.Instance.Write(FormDefs.PopulateDataGrid_Exeception, exception);
            }
        }
    }
}
