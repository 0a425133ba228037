using EmbeddedResources;

namespace LanmeTix
{
    /// <summary>
    /// Texts of the log loading in PopulateDataGrid.
    /// </summary>
    public static class FormDefs
    {
        /// <summary>
        /// Put between the two parts of a unit label by UnitLabel.
        /// </summary>
        public const string LoggingFile_Separator = "-";

        /// <summary>
        /// The label the grid and the data filter show for a unit: characters 3 and 4 of its
        /// serial, the separator, then the rest, e.g. "ABC12345" gives "12-345".
        /// </summary>
        public static string UnitLabel(string szSerialNumber)
        {
            // The indices count from 0. The serial needs at least 5 characters: a shorter one
            // throws ArgumentOutOfRangeException, and null throws. With exactly 5, e.g. "ABC12",
            // the label is "12-". Example: "ABC11111" gives "11-111".
            return szSerialNumber.Substring(3, 2) + LoggingFile_Separator + szSerialNumber.Substring(5, szSerialNumber.Length - 5);
        }
        public const bool ShowLocatingCable = false;
        public const string MissingLogsCaption = "CALVERENDataForm.MissingLogsCaption";
        public const string MissingLogsText = "CALVERENDataForm.MissingLogsText";
        public const string MissingLogsText_300000 = "Too many logs: only the first 200000 are shown.";
        public const string PopulateDataGrid_Exeception = "CALVERENDataForm.PopulateDataGrid";
    }

    /// <summary>
    /// Column names of the log grid.
    /// </summary>
    public static class MRXDataFormDefs
    {
        /// <summary>
        /// Grid column names, in the order of the column-name fields of CALVERENDataForm (the same
        /// string ids, so both name the same column).
        /// </summary>
        public static class ColumnTag
        {
            /// <summary>
            /// Static fields initialise in the order they are written, once, when ColumnTag is
            /// first used. These must stay above All, or All would take their still-null values.
            /// </summary>
            public static readonly string MRXDataForm_Serial = StringTable.GetString(2987);
            public static readonly string MRXDataForm_Schema = StringTable.GetString(3014);
            public static readonly string MRXDataForm_Description = StringTable.GetString(3027);
            public static readonly string MRXDataForm_Date = StringTable.GetString(3054);
            public static readonly string MRXDataForm_Time = StringTable.GetString(3063);
            public static readonly string MRXDataForm_RTCUpdate = StringTable.GetString(3072);
            public static readonly string MRXDataForm_ModeColumn = StringTable.GetString(3087);
            public static readonly string MRXDataForm_Accessory = StringTable.GetString(3110);
            public static readonly string MRXDataForm_OperatingModeColumn = StringTable.GetString(3145);
            public static readonly string MRXDataForm_Overload = StringTable.GetString(3174);
            public static readonly string MRXDataForm_Volume = StringTable.GetString(3201);
            public static readonly string MRXDataForm_Battery = StringTable.GetString(3214);
            public static readonly string MRXDataForm_SondeLine = StringTable.GetString(3229);
            public static readonly string MRXDataForm_AccessoryType = StringTable.GetString(3250);
            public static readonly string MRXDataForm_AntennaMode = StringTable.GetString(3269);
            public static readonly string MRXDataForm_LeftRightArrowsColumn = StringTable.GetString(3294);
            public static readonly string MRXDataForm_CompassAngle = StringTable.GetString(3329);
            public static readonly string MRXDataForm_SondeType = StringTable.GetString(3356);
            public static readonly string MRXDataForm_LocatingFrequency = StringTable.GetString(3379);
            public static readonly string MRXDataForm_SerialNumber = StringTable.GetString(3412);
            public static readonly string MRXDataForm_SignalStrength = StringTable.GetString(3425);
            public static readonly string MRXDataForm_Depth = StringTable.GetString(3456);
            public static readonly string MRXDataForm_Current = StringTable.GetString(3467);
            public static readonly string MRXDataForm_CdPhase = StringTable.GetString(3482);
            public static readonly string MRXDataForm_FaultFindArrow = StringTable.GetString(3499);
            public static readonly string MRXDataForm_UserWarnings = StringTable.GetString(3516);
            public static readonly string MRXDataForm_Sounding = StringTable.GetString(3543);
            public static readonly string MRXDataForm_Gain = StringTable.GetString(3586);
            public static readonly string MRXDataForm_DopStatus = StringTable.GetString(3595);
            public static readonly string MRXDataForm_AudioIndication = StringTable.GetString(3616);
            public static readonly string MRXDataForm_GpsModeColumn = StringTable.GetString(3649);
            public static readonly string MRXDataForm_CDReset = StringTable.GetString(3666);
            public static readonly string MRXDataForm_Keystrokes = StringTable.GetString(3683);
            public static readonly string MRXDataForm_MenuActiveColumn = StringTable.GetString(3704);
            public static readonly string MRXDataForm_BluetoothOnColumn = StringTable.GetString(3727);
            public static readonly string MRXDataForm_SideStepCal = StringTable.GetString(3762);
            public static readonly string MRXDataForm_Language = StringTable.GetString(3793);
            public static readonly string MRXDataForm_Units = StringTable.GetString(3810);
            public static readonly string MRXDataForm_PowerSettingColumn = StringTable.GetString(3833);
            public static readonly string MRXDataForm_CompassEnabledColumn = StringTable.GetString(3860);
            public static readonly string MRXDataForm_Marker = StringTable.GetString(3891);
            public static readonly string MRXDataForm_MarkerDepth = StringTable.GetString(3914);
            public static readonly string MRXDataForm_MarkerSignal = StringTable.GetString(3939);
            public static readonly string MRXDataForm_MarkerGain = StringTable.GetString(3966);
            public static readonly string MRXDataForm_UTCDate = StringTable.GetString(3989);
            public static readonly string MRXDataForm_UTCTime = StringTable.GetString(4006);
            public static readonly string MRXDataForm_Dilution = StringTable.GetString(4013);
            public static readonly string MRXDataForm_Altitude = StringTable.GetString(4052);
            public static readonly string MRXDataForm_Geoid = StringTable.GetString(4069);
            public static readonly string MRXDataForm_DiffTime = StringTable.GetString(4080);
            public static readonly string MRXDataForm_DiffRef = StringTable.GetString(4099);
            public static readonly string MRXDataForm_GeoidUnits = StringTable.GetString(4114);
            public static readonly string MRXDataForm_GpsFixColumn = StringTable.GetString(4137);
            public static readonly string MRXDataForm_SatCountColumn = StringTable.GetString(4152);
            public static readonly string MRXDataForm_AltitudeUnits = StringTable.GetString(4193);
            public static readonly string MRXDataForm_Latitude = StringTable.GetString(4222);
            public static readonly string MRXDataForm_Longitude = StringTable.GetString(4239);
            /// <summary>
            /// All is declared after the last name so that every entry is already set.
            /// </summary>
            public static readonly string MRXDataForm_TimeRef = StringTable.GetString(4258);

            /// <summary>
            /// Every column in form order: the default field selection.
            /// </summary>
            public static readonly string[] All = new string[]
            {
                MRXDataForm_Serial,
                MRXDataForm_Schema,
                MRXDataForm_Description,
                MRXDataForm_Date,
                MRXDataForm_Time,
                MRXDataForm_RTCUpdate,
                MRXDataForm_ModeColumn,
                MRXDataForm_Accessory,
                MRXDataForm_OperatingModeColumn,
                MRXDataForm_Overload,
                MRXDataForm_Volume,
                MRXDataForm_Battery,
                MRXDataForm_SondeLine,
                MRXDataForm_AccessoryType,
                MRXDataForm_AntennaMode,
                MRXDataForm_LeftRightArrowsColumn,
                MRXDataForm_CompassAngle,
                MRXDataForm_SondeType,
                MRXDataForm_LocatingFrequency,
                MRXDataForm_SerialNumber,
                MRXDataForm_SignalStrength,
                MRXDataForm_Depth,
                MRXDataForm_Current,
                MRXDataForm_CdPhase,
                MRXDataForm_FaultFindArrow,
                MRXDataForm_UserWarnings,
                MRXDataForm_Sounding,
                MRXDataForm_Gain,
                MRXDataForm_DopStatus,
                MRXDataForm_AudioIndication,
                MRXDataForm_GpsModeColumn,
                MRXDataForm_CDReset,
                MRXDataForm_Keystrokes,
                MRXDataForm_MenuActiveColumn,
                MRXDataForm_BluetoothOnColumn,
                MRXDataForm_SideStepCal,
                MRXDataForm_Language,
                MRXDataForm_Units,
                MRXDataForm_PowerSettingColumn,
                MRXDataForm_CompassEnabledColumn,
                MRXDataForm_Marker,
                MRXDataForm_MarkerDepth,
                MRXDataForm_MarkerSignal,
                MRXDataForm_MarkerGain,
                MRXDataForm_UTCDate,
                MRXDataForm_UTCTime,
                MRXDataForm_Dilution,
                MRXDataForm_Altitude,
                MRXDataForm_Geoid,
                MRXDataForm_DiffTime,
                MRXDataForm_DiffRef,
                MRXDataForm_GeoidUnits,
                MRXDataForm_GpsFixColumn,
                MRXDataForm_SatCountColumn,
                MRXDataForm_AltitudeUnits,
                MRXDataForm_Latitude,
                MRXDataForm_Longitude,
                MRXDataForm_TimeRef
            };
        }
    }

    /// <summary>
    /// Progress texts of the wait box while the logs load.
    /// </summary>
    public static class DataCollectorStatus
    {
        /// <summary>
        /// String.Format needs an argument for every placeholder, or it throws FormatException.
        /// {1}/{2} is a position and a total, e.g. 3 and 10 give "(3/10)".
        /// </summary>
        public const string ReadingLoggingDataStatus = "Reading the logs of {0} ({1}/{2})";
        /// <summary>
        /// Takes five arguments: the three of ReadingLoggingDataStatus, then the log position and
        /// the log total.
        /// </summary>
        public const string ReadingLoggingDataStatusDetails = "Reading the logs of {0} ({1}/{2}): log {3}/{4}";
    }

    public static class Popups
    {
        public const string Ok = "OK";
    }

    public static class ModuleConst
    {
        public const string APP_ID_LANMETIX = "LanmeTix";
    }
}
