/*
 * Exports the grid's visible columns and its visible, selected rows to the file at outputPath, and
 * reloads the grid once the user confirms. Output picks the format from the extension. A .csv path
 * is written directly. For .xlsx and .xls, a CSV is first written beside the target by the same
 * writer and passed to the Excel helper, then the date conversion runs on the target. Any other
 * extension gets SpreadsheetML XML. Both writers find the two date columns by header text,
 * ignoring case, and parse them with the registry date format. Every method except DataChange logs
 * its exceptions instead of rethrowing, so a failed step lets its caller carry on.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using GartaLor.CommonData;
using GartaLor.ExceptionLog;
using GartaLor.LanguageData;
using GartaLor.MRXRegistry;
using GartaLor.Utilities;
using LanmeTix.PleaseWaitForm;
using LanmeTix.Event;
using MRXExcel;


namespace LanmeTix
{
    /// <summary>
    /// データ出力クラス
    /// </summary>
    public partial class CALVERENDataForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// データ更新
        /// </summary>
        public void UpdateData()
        {
            // Exceptions from the dialog or from the reload are logged here and not rethrown, so
            // the caller never sees a failure.
            try
            {

                // The title is the APP_HACCHU group name. The message is the reflection text, a
                // blank line, then the confirm question, all looked up from LanguageData by tag.
                string szTitle = LanguageData.Instance.GetTagFromName("APP_HACCHU", "GRPNAM");
                string szMessage = LanguageData.Instance.GetTagFromName("DATACOL_DATA_CHANGE_REFLECTION",
                                                                        "DISPNAM") +
                                   System.Environment.NewLine + System.Environment.NewLine +
                                   LanguageData.Instance.GetTagFromName("DATACOL_DATA_CHANGE_REFLECTION_CONFIRM", "DISPNAM");
                // The reload runs only on Yes; answering No leaves the grid unchanged.
                if (MessageBox.Show(this, szMessage, szTitle,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DataChange();
                }
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("MRXDataFormクラス UpdateData メソッド", e);
            }
        }

        /// <summary>
        /// The extension comparison is case-sensitive, so a path ending in ".CSV" matches none of
        /// the three branches and is written as SpreadsheetML by the last one.
        /// </summary>
        public void Output()
        {
            try
            {
                OutputEventArgs e = new OutputEventArgs(outputPath);
                string szExt = Path.GetExtension(outputPath);
                if (String.Compare(szExt, ".csv") == 0)
                {
                    WriteGridToCsv(this, e);
                }
                else if (String.Compare(szExt, ".xlsx") == 0)
                {
                    // The .xlsx and .xls branches are identical here; the format flag is decided
                    // inside ConvertViaTempCsv. Afterwards the date conversion runs on outputPath
                    // itself, naming the two date columns and the local time column.
                    ConvertViaTempCsv(this, e);

                    Excel.ExcelDateFormatConversion(outputPath, new String[] { firstDateColumn, secondDateColumn }, new String[] { localTimeColumn });


                }
                else if (String.Compare(szExt, ".xls") == 0)
                {
                    ConvertViaTempCsv(this, e);

                    Excel.ExcelDateFormatConversion(outputPath, new String[] { firstDateColumn, secondDateColumn }, new String[] { localTimeColumn });
                }
                else
                {
                    Output_Excel2003(this, e);
                }
            }
            catch (Exception e)
            {
                ExceptionLog.Instance.Write("MRXDataFormクラス Output メソッド", e);
            }
        }

        /// <summary>
        /// Writes one header line holding every visible column's header, then one line per row that
        /// is both visible and selected, replacing any existing file. Fields are joined with the
        /// current culture's list separator, such as ',' under en-US or ';' under de-DE, so the
        /// same grid yields different files on differently configured machines.
        /// </summary>
        private void WriteGridToCsv(object sender, OutputEventArgs e)
        {
            try
            {
                // Encoding.Default is the machine's ANSI code page on .NET Framework, so the bytes
                // written depend on system settings.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(e.mszFile, false, System.Text.Encoding.Default);
                string sLine = string.Empty;
                for (int icol = 0; icol < dataGrid.Columns.Count; icol++)
                {
                    if (dataGrid.Columns[icol].Visible)
                    {
                        sLine = sLine + dataGrid.Columns[icol].HeaderText + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                    }
                }

                // 最後に余分に付加しているセパレータを削除
                sLine = sLine.StripEnd(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                sw.WriteLine(sLine);

                string szMessage = string.Empty;
                // MaxRow counts every row, hidden and unselected ones too, so progress tracks rows
                // scanned rather than lines written.
                int MaxRow = dataGrid.RowCount;
                DateFormat df = MRXRegistry.Instance.GetDateFormat();
                for (int irow = 0; irow < dataGrid.RowCount; irow++)
                {
                    // Progress is refreshed every tenth row. For 1,234 rows it shows 0/1,234,
                    // 10/1,234 … 1,230/1,234, and 1,234/1,234 after the loop. The #,#0 format
                    // inserts the culture's group separator.
                    if ((irow % 10) == 0)
                    {
                        szMessage = string.Format("{0:#,#0}/{1:#,#0}", irow, MaxRow);
                        waitForm.SetText(szMessage);
                    }
                    if (dataGrid.Rows[irow].Visible)
                    {
                        if (dataGrid.Rows[irow].Selected)
                        {
                            sLine = string.Empty;
                            // Cells are matched to dataGrid.Columns by the same index, so the data
                            // fields line up with the header fields written above.
                            for (int icol = 0; icol < dataGrid.Rows[irow].Cells.Count; icol++)
                            {
                                if (dataGrid.Columns[icol].Visible)
                                {
                                    string str = dataGrid.Rows[irow].Cells[icol].Value.ToString();
                                    // A date column's empty cell is written as an empty field,
                                    // without parsing.
                                    if (String.Compare(dataGrid.Columns[icol].HeaderText, firstDateColumn, true) == 0 || String.Compare(dataGrid.Columns[icol].HeaderText, secondDateColumn, true) == 0)
                                    {
                                        if (String.IsNullOrEmpty(str))
                                        {
                                            sLine = sLine + str + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                        }
                                        else
                                        {
                                            Date dtTemp = new Date();
                                            dtTemp.ConvertStringToDate(str, df);
                                            // Rebuilding from year, month and day drops any time
                                            // part. ToShortDateString then uses the current
                                            // culture's pattern, such as M/d/yyyy under en-US.
                                            DateTime dt = new DateTime((int)dtTemp.Year, (int)dtTemp.Month, (int)dtTemp.Day);
                                            sLine = sLine + dt.ToShortDateString() + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                        }
                                    }
                                    else
                                    {
                                        // A cell holding the separator or a quote is quoted.
                                        sLine = sLine + Utilities.QuoteCSVCell(str, CultureInfo.CurrentCulture.TextInfo.ListSeparator) + CultureInfo.CurrentCulture.TextInfo.ListSeparator;
                                    }
                                }
                            }
                            sLine = sLine.StripEnd(CultureInfo.CurrentCulture.TextInfo.ListSeparator);
                            sw.WriteLine(sLine);
                        }
                    }
                }
                szMessage = string.Format("{0:#,#0}/{1:#,#0}", MaxRow, MaxRow);
                waitForm.SetText(szMessage);
                // The writer is closed only on this path, which is where the buffered lines reach
                // the file.
                sw.Close();
            }
            catch (Exception Ex)
            {
                ExceptionLog.Instance.Write("MRXDataFormクラス Output_CSV メソッド", Ex);
            }
        }


        /// <summary>
        /// For a target report.xlsx, the temporary file is report.csv in the same folder. It is
        /// written by WriteGridToCsv, handed to Excel.ReFormatCSV, then deleted, so any existing
        /// file at that .csv path is overwritten and removed.
        /// </summary>
        private void ConvertViaTempCsv(object sender, OutputEventArgs e)
        {
            try
            {
                string szTempCSVFile = Path.ChangeExtension(e.mszFile, "csv");

                // WriteGridToCsv swallows its own errors, so ReFormatCSV and the delete still run
                // even if the CSV write failed.
                WriteGridToCsv(this, new OutputEventArgs(szTempCSVFile));

                string szTargetExt = Path.GetExtension(e.mszFile);
                // The second argument is true when the target extension compares equal to ".xlsx".
                Excel.ReFormatCSV(szTempCSVFile, String.Compare(szTargetExt, ".xlsx") == 0);
                // If ReFormatCSV throws, control jumps to the catch, the delete is skipped and the
                // temporary CSV remains.
                File.Delete(szTempCSVFile);
            }
            catch (Exception Ex)
            {
                ExceptionLog.Instance.Write("MRXDataFormクラス Output_Excel2007 メソッド", Ex);
            }
        }

        /// <summary>
        /// Writes the selected, visible rows and the visible columns as an Excel 2003 XML
        /// spreadsheet (SpreadsheetML): text cells, and the two date columns as dates in the
        /// short date format.
        /// </summary>
        private void Output_Excel2003(object sender, OutputEventArgs e)
        {
            try
            {
                // Every element and ss attribute is written in this namespace. The xmlns:ss
                // declaration on Workbook makes those attributes appear as ss:ID, ss:Name and so
                // on.
                const string ss = "urn:schemas-microsoft-com:office:spreadsheet";
                System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(e.mszFile, Encoding.UTF8);
                xw.WriteStartDocument();
                // The mso-application processing instruction marks the XML as an Excel workbook,
                // so the file opens in Excel rather than as plain XML.
                xw.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                xw.WriteStartElement("Workbook", ss);
                xw.WriteAttributeString("xmlns", "ss", null, ss);
                // A single style is declared, with ID Date and the Short Date number format; date
                // cells below refer to it by StyleID.
                xw.WriteStartElement("Styles", ss);
                xw.WriteStartElement("Style", ss);
                xw.WriteAttributeString("ID", ss, "Date");
                xw.WriteStartElement("NumberFormat", ss);
                xw.WriteAttributeString("Format", ss, "Short Date");
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteEndElement();
                xw.WriteStartElement("Worksheet", ss);
                xw.WriteAttributeString("Name", ss, "Sheet1");
                xw.WriteStartElement("Table", ss);
                DateFormat df = MRXRegistry.Instance.GetDateFormat();
                // Index -1 stands for the header row, so headers and data share one loop. From 0
                // on, rows that are hidden or unselected are skipped, matching the CSV output.
                for (int irow = -1; irow < dataGrid.RowCount; irow++)
                {
                    if (irow >= 0 && !(dataGrid.Rows[irow].Visible && dataGrid.Rows[irow].Selected))
                    {
                        continue;
                    }
                    xw.WriteStartElement("Row", ss);
                    for (int icol = 0; icol < dataGrid.Columns.Count; icol++)
                    {
                        if (!dataGrid.Columns[icol].Visible)
                        {
                            continue;
                        }
                        // Header cells take the column's HeaderText and, because of the irow >= 0
                        // test below, are always String.
                        string str = irow < 0 ? dataGrid.Columns[icol].HeaderText : dataGrid.Rows[irow].Cells[icol].Value.ToString();
                        string szType = "String";
                        xw.WriteStartElement("Cell", ss);
                        // Non-empty cells of the date columns are parsed with the registry date
                        // format, as for the CSV, and written as dates.
                        if (irow >= 0 && !String.IsNullOrEmpty(str) && (String.Compare(dataGrid.Columns[icol].HeaderText, firstDateColumn, true) == 0 || String.Compare(dataGrid.Columns[icol].HeaderText, secondDateColumn, true) == 0))
                        {
                            Date dtTemp = new Date();
                            dtTemp.ConvertStringToDate(str, df);
                            // The value is written at midnight with the invariant culture, so the
                            // cell text does not depend on the user's regional settings.
                            str = new DateTime((int)dtTemp.Year, (int)dtTemp.Month, (int)dtTemp.Day).ToString("yyyy-MM-ddT00:00:00.000", CultureInfo.InvariantCulture);
                            szType = "DateTime";
                            xw.WriteAttributeString("StyleID", ss, "Date");
                        }
                        xw.WriteStartElement("Data", ss);
                        xw.WriteAttributeString("Type", ss, szType);
                        // XML cannot hold a NUL character: '?' stands for it, as NPOI writes it in xlsx.
                        xw.WriteString(str.Replace('\0', '?'));
                        xw.WriteEndElement();
                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();
                }
                // WriteEndDocument closes the still-open Table, Worksheet and Workbook elements,
                // which is why only Data, Cell and Row are ended explicitly in the loops.
                xw.WriteEndDocument();
                xw.Close();
            }
            catch (Exception Ex)
            {
                ExceptionLog.Instance.Write("MRXDataFormクラス Output_Excel2003 メソッド", Ex);
            }
        }

        /// <summary>
        /// Reloads the grid after the watchdog saw the logs change, as F5 does.
        /// </summary>
        private void DataChange()
        {
            ResetAndStartPopulate();
        }
     }
}
