// STAND-IN for Microsoft.Office.Interop.Excel (the Excel COM interop assembly), which no package
// registry serves. It declares only the types LanguageData.ReadXLS/WriteXLS use, so that they
// compile; Excel itself is reached through COM, which Mono cannot activate, so nothing runs them here.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform { xlWindows = 2 }

    public enum XlCorruptLoad { xlExtractData = 2 }

    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public enum XlSaveAsAccessMode { xlShared = 2 }

    public interface Application
    {
        bool Visible { get; set; }
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
        Workbook Add(object Template);
    }

    public interface Workbook
    {
        Sheets Sheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru,
            object TextCodepage, object TextVisualLayout, object Local);
        void Close();
    }

    public interface Sheets
    {
        object this[object Index] { get; }
    }

    public interface Worksheet
    {
        Range UsedRange { get; }
        Range Cells { get; }
    }

    public interface Range
    {
        Range Columns { get; }
        Range Rows { get; }
        Range Cells { get; }
        int Count { get; }
        object Value { get; set; }
        dynamic this[object RowIndex, object ColumnIndex] { get; set; }
    }
}
