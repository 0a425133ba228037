namespace LanmeTix
{
    /// <summary>
    /// Names and texts of the main window. The *_NAME values are language keys; the others are the
    /// default texts LanguageData falls back to when a key has no translation.
    /// </summary>
    public static class Constants
    {
        // Language keys
        public const string MENU_NAME = "CALVERENDataForm.Menu";
        public const string TOOLTIP_NAME = "CALVERENDataForm.ToolTip";
        public const string LIST_NAME = "CALVERENDataForm.List";
        public const string ERROR_NAME = "CALVERENDataForm.Error";

        // Captions
        public const string MAIN_DATA_COLLECTOR = "LanmeTix";
        public const string FILE = "File";
        public const string FILE_TOOLTIP_TXT = "File";
        public const string HELP = "Help";
        public const string REFRESH_DATA = "Refresh data";
        public const string REFRESH_DATA_TOOLTIP_TXT = "Reload the logs (F5)";
        public const string REFRESH_BLUE_SPOT = "Refresh blue spot";
        public const string REFRESH_BLUE_SPOT_TOOLTIP_TXT = "Refresh blue spot";
        public const string EXPORT_REPORT_DATA = "Export report data";
        public const string EXPORT_REPORT_DATA_TOOLTIP_TXT = "Export report data";
        public const string EXPORT_CURRENT_LIST = "Export current list";
        public const string EXPORT_CURRENT_LIST_TOOLTIP_TXT = "Export current list";
        public const string DRAW = "Draw";
        public const string MOTOR_RECORD_LOG = "Motor record log";
        public const string ABOUT_DATA_COLLECTOR = "About data collector";
        public const string VIEW_LOG = "View log";
        public const string LIST_RECORDS = "Records";
        /// <summary>
        /// The leading space keeps the tag apart from the caption text it is appended to.
        /// </summary>
        public const string DATAGRIDVIEW_NO_ITEM_TAG = " (no data)";
        public const string DATAGRIDVIEW_NO_SELECT_TAG = " (field selection changed)";
        public const string OPEN_EXPROT_FILE_ERROR_CAPTION = "Export";
        public const string OPEN_EXPROT_FILE_ERROR = "The exported file could not be opened.";

        // Grid
        public const string DESCENDING = " DESC";
        // DataView.RowFilter templates: {0} the column, {1} the filter text.
        public const string FILTER_NUMBER_TEMPLATE = "Convert([{0}], 'System.String') = '{1}'";
        /// <summary>
        /// RowFilter template for a contains-match: the * on each side are the wildcards, and
        /// Convert lets numeric columns match too, e.g. column Depth and text 12 give
        /// Convert([Depth], 'System.String') LIKE '*12*'.
        /// </summary>
        public const string LIKE_WILDCARD = "Convert([{0}], 'System.String') LIKE '*{1}*'";
        // GPS fix codes as the GPS-fix column shows them (GpsFix has no names): 1 a GPS fix, 2 a
        // differential fix; a selected row with either enables DRAW.
        public const string RECORD_TYPE_Y = "1";
        public const string RECORD_TYPE_R = "2";

        // Save dialog filters
        public const string FILE_FILTER_CSV = "CSV (*.csv)|*.csv";
        public const string FILE_FILTER_XLSX = "Excel (*.xlsx)|*.xlsx";
        public const string FILE_FILTER_KML = "KML (*.kml)|*.kml";
        /// <summary>
        /// SaveFileDialog.FilterIndex counts from 1, so this order fixes the index of each format:
        /// 1 CSV, 2 xlsx, 3 xls, 4 xml.
        /// </summary>
        public const string FILE_FILTER_SAVE_AS = "CSV (*.csv)|*.csv|Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls|Excel 2003 XML (*.xml)|*.xml";

        // Thread names
        public const string POPULATE_THREAD_NAME = "PopulateProcess";
        public const string POPULATE_REFERENCE_THREAD_NAME = "ReferenceProcess";
        public const string EXPORTPROCESS_THREAD_NAME = "ExportProcess";
        public const string WATCHDOGPROCESS_THREAD_NAME = "WatchdogProcess";

        // Exception log texts
        public const string EXC_LANGUAGE_EVENT = "CALVERENDataForm.ApplyLanguageTexts";
        /// <summary>
        /// The text of each entry names a method, which need not match the constant's name.
        /// </summary>
        public const string EXC_REFRESH_DATA = "CALVERENDataForm.ClearData";
        public const string EXC_POPULATE = "CALVERENDataForm.ResetAndStartPopulate";
        public const string EXC_START_POPULATE_THREAD = "CALVERENDataForm.RunPopulateProcess";
        public const string EXC_POST_PROCESS_THREAD = "CALVERENDataForm.ApplyGridFilter";
        public const string EXC_REFRESH_BLUESPOT = "CALVERENDataForm.ResetAndStartReference";
        public const string EXC_START_REFERENCE_THREAD = "CALVERENDataForm.RunReferenceProcess";
        public const string EXC_POST_PROCESS_REFERENCE_THREAD = "CALVERENDataForm.RefreshGridAfterReference";
        public const string EXC_FILE_OPENING = "CALVERENDataForm.UpdateButtonStates";
        public const string EXC_EXPORT_REPORT = "CALVERENDataForm.SaveDataFile";
        public const string EXC_EXPORT_LIST = "CALVERENDataForm.SaveDataFileWithRowLimit";
        public const string EXC_SAVE_AS = "CALVERENDataForm.SaveDataFileAs";
        public const string EXC_SAVE_KML = "CALVERENDataForm.SaveKmlFile";
        public const string EXC_EXPORT_FILE = "CALVERENDataForm.StartExport";
        public const string EXC_START_EXPORT_THREAD = "CALVERENDataForm.RunExportProcess";
        public const string EXC_POST_PROCESS_FOR_EXPORT = "CALVERENDataForm.OpenExportedFile";
        public const string EXC_DRAW = "CALVERENDataForm.StartWatchdog";
        public const string EXC_START_WATCHDOGPROCESS_THREAD = "CALVERENDataForm.RunWatchdogProcess";
    }
}
