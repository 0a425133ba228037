namespace MRXExcel
{
    // TODO issue 6: the Excel conversions of the export. Only what Output calls, so that it builds.
    public static class Excel
    {
        public static void ReFormatCSV(string szFile, bool bXlsx)
        {
        }

        public static void ExcelDateFormatConversion(string szFile, string[] dateColumns, string[] timeColumns)
        {
        }
    }
}
