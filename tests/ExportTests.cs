using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using LanmeTix;
using NPOI.SS.UserModel;
using Xunit;

namespace Tests
{
    // The export of the main window's grid: the selected, visible rows of the visible columns.
    public class ExportTests : IDisposable
    {
        /// <summary>
        /// Names of the two date columns and the time column, as the grid names its columns.
        /// </summary>
        const string LocalDate = "3054", GpsDate = "3989", Time = "3063";
        /// <summary>
        /// A folder of its own, so Export can require that it holds exactly the one exported file.
        /// </summary>
        readonly string mFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly CALVERENDataForm mForm = LanmeTixFormTests.Open();
        readonly DataGridView mGrid;

        public ExportTests()
        {
            Directory.CreateDirectory(mFolder);
            mGrid = LanmeTixFormTests.Get<DataGridView>(mForm, "dataGrid");
            mGrid.ClearSelection();
            foreach (DataGridViewRow row in mGrid.Rows)
            {
                row.Selected = true;
            }
            // Row 1 stays selected but hidden, so the export must skip it; Expected() lists rows 0
            // and 2 only.
            mGrid.Rows[1].Visible = false;
            mGrid.Rows[2].Selected = false;
            // A hidden column must not be exported; Expected() takes the visible columns only.
            mGrid.Columns["3014"].Visible = false;
            mGrid.Rows[2].Selected = true;
        }

        public void Dispose()
        {
            mForm.Dispose();
            // Recursive, so the exported file goes with the folder.
            Directory.Delete(mFolder, true);
        }

        // The grid as the export must give it back: dates as culture short dates.
        List<string[]> Expected()
        {
            IEnumerable<DataGridViewColumn> columns = mGrid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible);
            List<string[]> rows = new List<string[]> { columns.Select(c => c.HeaderText).ToArray() };
            // The selected, visible rows; row 1 is hidden.
            foreach (int irow in new[] { 0, 2 })
            {
                // Rows load newest first from logs of 1, 2 and 3 March 2021, so row irow holds day
                // 3 - irow: row 0 is 3 March, row 2 is 1 March.
                rows.Add(columns.Select(c => c.Name == LocalDate || c.Name == GpsDate ? new DateTime(2021, 3, 3 - irow).ToShortDateString() : mGrid.Rows[irow].Cells[c.Index].Value.ToString()).ToArray());
            }
            return rows;
        }

        string Export(string szExt)
        {
            string szFile = Path.Combine(mFolder, "export" + szExt);
            // Output takes its target from the private outputPath field.
            typeof(CALVERENDataForm).GetField("outputPath", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(mForm, szFile);
            mForm.Output();
            // Exactly one file, with the requested name, is left in the folder.
            Assert.Equal(new[] { Path.GetFileName(szFile) }, Directory.GetFiles(mFolder).Select(Path.GetFileName));
            return szFile;
        }

        [Fact]
        public void CsvHoldsTheSelectedVisibleRows()
        {
            // The CSV is read in the system default encoding.
            string[] lines = File.ReadAllLines(Export(".csv"), System.Text.Encoding.Default);
            // Fields are joined by the culture's list separator, one line per row, header first.
            Assert.Equal(Expected().Select(r => string.Join(CultureInfo.CurrentCulture.TextInfo.ListSeparator, r)), lines);
        }

        // XML (so xlsx) cannot hold a NUL character: NPOI writes '?' for it.
        void AssertWorkbook(string szFile, char cNul)
        {
            IWorkbook book;
            using (FileStream fs = File.OpenRead(szFile))
            {
                book = WorkbookFactory.Create(fs);
            }
            ISheet sheet = book.GetSheetAt(0);
            List<string[]> expected = Expected();
            // LastRowNum is zero-based: a header and two rows give 2.
            Assert.Equal(expected.Count - 1, sheet.LastRowNum);
            for (int irow = 0; irow < expected.Count; irow++)
            {
                IRow row = sheet.GetRow(irow);
                for (int icol = 0; icol < expected[0].Length; icol++)
                {
                    ICell cell = row.GetCell(icol);
                    // Header cells are text; a data cell that is not text gives null unless a date
                    // or time branch below reads it.
                    string szValue = irow == 0 || cell.CellType == CellType.String ? cell.StringCellValue : null;
                    if (irow > 0 && (expected[0][icol] == LocalDate || expected[0][icol] == GpsDate))
                    {
                        // Date cells hold a date value with the built-in "m/d/yy" format, read
                        // back as a culture short date.
                        Assert.Equal("m/d/yy", cell.CellStyle.GetDataFormatString());
                        szValue = cell.DateCellValue.Value.ToShortDateString();
                    }
                    else if (irow > 0 && expected[0][icol] == Time)
                    {
                        Assert.Equal("h:mm:ss", cell.CellStyle.GetDataFormatString());
                        // Time cells are compared as 24-hour text.
                        szValue = cell.DateCellValue.Value.ToString("HH:mm:ss");
                    }
                    Assert.Equal(expected[irow][icol].Replace('\0', cNul), szValue);
                }
            }
        }

        [Fact]
        public void XlsxHoldsTheRowsWithDateCells()
        {
            // A reference holding the list separator stays one cell.
            mGrid.Rows[0].Cells["3027"].Value = "Main St" + CultureInfo.CurrentCulture.TextInfo.ListSeparator + " north";
            AssertWorkbook(Export(".xlsx"), '?');
        }

        [Fact]
        public void XlsHoldsTheRowsWithDateCells()
        {
            // The binary xls format keeps NUL as it is.
            AssertWorkbook(Export(".xls"), '\0');
        }

        [Fact]
        public void OtherExtensionGivesAnExcel2003Spreadsheet()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Export(".xml"));
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // Date cells point at the style with ID "Date", whose number format is "Short Date".
            Assert.Equal("Short Date", doc.SelectSingleNode("//ss:Style[@ss:ID='Date']/ss:NumberFormat/@ss:Format", ns).Value);
            // Date cells hold invariant-culture text; it is parsed and shown as a culture short
            // date to match Expected().
            List<string[]> rows = doc.SelectNodes("//ss:Table/ss:Row", ns).Cast<XmlNode>().Select(r => r.SelectNodes("ss:Cell", ns).Cast<XmlElement>().Select(c =>
                c.GetAttribute("StyleID", ns.LookupNamespace("ss")) == "Date" ? DateTime.Parse(c.InnerText, CultureInfo.InvariantCulture).ToShortDateString() : c.InnerText).ToArray()).ToList();
            Assert.Equal(Expected().Select(r => r.Select(v => v.Replace('\0', '?'))), rows);
        }

        [Fact]
        public void RowLimitOffersXlsxUpTo65535RowsElseCsv()
        {
            SaveFileDialog dialog = LanmeTixFormTests.Get<SaveFileDialog>(mForm, "saveFileDialog");
            // The grid as loaded is well under the row limit.
            Assert.Equal(Constants.FILE_FILTER_XLSX, ChosenFilter(dialog));
            // Unbinding lets RowCount set the rows directly; an unbound grid needs a column before
            // RowCount can be set.
            mGrid.DataSource = null;
            mGrid.Columns.Add("a", "a");
            // One row more than 65535, so only CSV is offered.
            mGrid.RowCount = 65536;
            Assert.Equal(Constants.FILE_FILTER_CSV, ChosenFilter(dialog));
        }

        // Clicks the list export and cancels its save dialog as soon as it is up.
        string ChosenFilter(SaveFileDialog dialog)
        {
            // A Windows Forms timer: Tick runs on this thread from the message loop the modal
            // dialog pumps, so it fires before PerformClick returns.
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Closes every visible form but the main window.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != mForm && f.Visible).ToList().ForEach(f => f.Close());
                timer.Start();
                LanmeTixFormTests.Get<ToolStripMenuItem>(mForm, "referenceMenuItem").PerformClick();
            }
            // Read after the click returns; the filter is the one the click put on the dialog.
            return dialog.Filter;
        }
    }
}
