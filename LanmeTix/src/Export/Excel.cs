using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MRXExcel
{
    /// <summary>
    /// The Excel conversions of the export, written with NPOI: the temporary CSV becomes a
    /// workbook, then the date and time columns get their cell formats.
    /// </summary>
    public static class Excel
    {
        /// <summary>
        /// Writes the CSV (current culture's list separator, system ANSI code page, as the export
        /// writes it) as one sheet of a workbook beside it: "name.xlsx" when bXlsx is true, else
        /// "name.xls". Every field is kept as the text the grid shows.
        /// </summary>
        public static void ReFormatCSV(string szFile, bool bXlsx)
        {
            IWorkbook book = bXlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet();
            string[] lines = File.ReadAllLines(szFile, System.Text.Encoding.Default);
            for (int irow = 0; irow < lines.Length; irow++)
            {
                IRow row = sheet.CreateRow(irow);
                string[] fields = GartaLor.Utilities.Utilities.SplitCSVLine(lines[irow], CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                for (int icol = 0; icol < fields.Length; icol++)
                {
                    row.CreateCell(icol).SetCellValue(fields[icol]);
                }
            }
            Save(book, Path.ChangeExtension(szFile, bXlsx ? "xlsx" : "xls"));
        }

        /// <summary>
        /// In the workbook szFile, the cells under the headers named in dateColumns (culture
        /// short dates) become dates shown in the short date format, and those under timeColumns
        /// become times (h:mm:ss). Headers match case-insensitively; empty or unparsable cells
        /// stay as they are.
        /// </summary>
        public static void ExcelDateFormatConversion(string szFile, string[] dateColumns, string[] timeColumns)
        {
            IWorkbook book;
            using (FileStream fs = new FileStream(szFile, FileMode.Open, FileAccess.Read))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(0);
            IRow header = sheet.GetRow(0);
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("m/d/yy");
            ICellStyle timeStyle = book.CreateCellStyle();
            timeStyle.DataFormat = book.CreateDataFormat().GetFormat("h:mm:ss");
            for (int icol = 0; header != null && icol < header.LastCellNum; icol++)
            {
                string szName = header.GetCell(icol).StringCellValue;
                bool bDate = Array.Exists(dateColumns, c => String.Compare(c, szName, true) == 0);
                bool bTime = Array.Exists(timeColumns, c => String.Compare(c, szName, true) == 0);
                for (int irow = 1; (bDate || bTime) && irow <= sheet.LastRowNum; irow++)
                {
                    ICell cell = sheet.GetRow(irow).GetCell(icol);
                    DateTime dt;
                    TimeSpan ts;
                    if (cell == null || cell.CellType != CellType.String)
                    {
                        continue;
                    }
                    if (bDate && DateTime.TryParse(cell.StringCellValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
                    {
                        cell.SetCellValue(dt);
                        cell.CellStyle = dateStyle;
                    }
                    else if (bTime && TimeSpan.TryParse(cell.StringCellValue, CultureInfo.CurrentCulture, out ts))
                    {
                        cell.SetCellValue(ts.TotalDays);
                        cell.CellStyle = timeStyle;
                    }
                }
            }
            Save(book, szFile);
        }

        private static void Save(IWorkbook book, string szFile)
        {
            using (FileStream fs = new FileStream(szFile, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
            book.Close();
        }
    }
}
