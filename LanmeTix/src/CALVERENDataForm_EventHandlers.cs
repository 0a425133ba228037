/*
 * Wires the data form's commands to their work: language captions, data refresh, reference
 * refresh, menu enabling, file export, KML drawing and a watchdog thread. Long jobs follow one
 * pattern. Each resets a pair of wait events and starts a named worker thread whose entry method
 * builds a process object from those events and the form. It then shows the modal waitForm until a
 * completion method such as ApplyGridFilter, RefreshGridAfterReference or OpenExportedFile closes
 * it. Data lives in the singleton CALVERENDataTable, whose mRows and mColumns are zeroed before
 * each refresh and whose mDataTable is bound to the grid afterwards. Each method catches its
 * exceptions and logs them with its own constant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;

namespace LanmeTix
{
    public partial class CALVERENDataForm : Form
    {
        #region 事件处理
        /// <summary>
        /// Reloads the form caption, toolbar captions, tooltips and grid corner header from the
        /// shared language table, so calling it again repaints every caption in place. Each text
        /// comes from GetTagFromName with a section constant (menu, tooltip or list) plus an item
        /// key. The File and Help drop-downs both get "(&amp;F)" appended, which WinForms shows as
        /// an Alt+F mnemonic. A failing lookup stops the sequence, so captions after that line keep
        /// their old text.
        /// </summary>
        void ApplyLanguageTexts(object sender, EventArgs e)
        {
            try
            {
                this.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.MAIN_DATA_COLLECTOR);
                ReferenceDropDown.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.FILE) + "(&F)";
                ReferenceDropDown.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.FILE_TOOLTIP_TXT);
                columnChooserButton.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.REFRESH_DATA);
                columnChooserButton.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.REFRESH_DATA_TOOLTIP_TXT);
                filterButton2.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.REFRESH_BLUE_SPOT);
                filterButton2.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.REFRESH_BLUE_SPOT_TOOLTIP_TXT);
                filterButton.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.EXPORT_REPORT_DATA);
                filterButton.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.EXPORT_REPORT_DATA_TOOLTIP_TXT);
                fieldsButton.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.EXPORT_CURRENT_LIST);
                fieldsButton.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.EXPORT_CURRENT_LIST_TOOLTIP_TXT);
                dataGrid.TopLeftHeaderCell.Value = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.LIST_NAME, Constants.LIST_RECORDS);
                dataGrid.TopLeftHeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // A new Font is built from the grid's own font in Regular style, so the corner
                // header cell matches the grid's family and size without any bold or italic.
                dataGrid.TopLeftHeaderCell.Style.Font = new Font(dataGrid.Font, FontStyle.Regular);
                SelectionDropDown.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.HELP) + "(&F)";
                exportMenuItem.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.MOTOR_RECORD_LOG);
                referenceMenuItem.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.ABOUT_DATA_COLLECTOR);
                importMenuItem.ToolTipText = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.TOOLTIP_NAME, Constants.VIEW_LOG);
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_LANGUAGE_EVENT, ex);
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClearData(object sender, EventArgs e)
        {
            // Empties the filter column list, the filter text box and both filter fields before
            // repopulating. ApplyGridFilter then finds FilterText and FilterColumn empty and binds
            // the whole table with no RowFilter.
            try
            {
                //清除筛选列的item
                FilterColumnComboBox.Items.Clear();
                //清除筛选文本
                FilterTextBox.Clear();
                //清除筛选条件用于：多次刷新数据的时候不再保存当前筛选
                FilterText = string.Empty;
                FilterColumn = string.Empty;
                //多线程处理
                ResetAndStartPopulate();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_REFRESH_DATA, ex);
            }
        }

        /// <summary>
        /// 刷新数据前，该方法会将所有给出的数据清除
        /// </summary>
        private void ResetAndStartPopulate()
        {
            // Zeroes the shared table's counts and unbinds and empties the grid before the worker
            // starts, so nothing stale is shown. UpdateButtonStates also treats the table as empty
            // until mRows is set again.
            try
            {
                LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mRows = 0;
                LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mColumns = 0;
                //将DataGridView的数据来源设置为空
                dataGrid.DataSource = null;
                //清除DataGridView的行
                dataGrid.Rows.Clear();
                // Both events are reset before the thread is created, so the new PopulateProcess
                // starts from unsignalled events rather than a signal left from a previous run.
                populateRequestEvent.Reset();
                populateDoneEvent.Reset();
                //设置线程
                populateThread = new Thread(new ThreadStart(RunPopulateProcess));
                populateThread.Name = Constants.POPULATE_THREAD_NAME;
                populateThread.Start();
                // ShowDialog blocks this method but keeps pumping messages while the worker runs.
                // It returns only when waitForm.Close is called, as ApplyGridFilter does.
                this.waitForm.ShowDialog();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_POPULATE, ex);
            }
        }

        /// <summary>
        /// 线程
        /// </summary>
        private void RunPopulateProcess()
        {
            try
            {
                // Runs on the worker thread. The catch logs failures so an exception does not go
                // unhandled on a non-UI thread, which would end the application.
                LanmeTix.PopulateProcess.PopulateProcess process = new LanmeTix.PopulateProcess.PopulateProcess(populateRequestEvent,
                                                                                        populateDoneEvent,
                                                                                        this);
                process.Run();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_START_POPULATE_THREAD, ex);
            }
        }

        /// <summary>
        /// 线程结束，设置排序和筛选并显示数据
        /// </summary>
        private void ApplyGridFilter()
        {
            // Sorts the default view newest-first by firstDateColumn when that column is visible,
            // applies any saved text filter and rebinds the grid. It then unfreezes columns,
            // rebuilds the filter controls and closes the wait dialog.
            try
            {
                //获取可见的FIELD S列表
                List<string> visibleFields = new List<string>();
                LanmeTix.DataCollectionData.DataCollectionData.Instance.GetVisibleFields(ref visibleFields);
                // The sort is set only when firstDateColumn is among the visible fields. Otherwise
                // it is cleared, so a sort from an earlier run does not linger on the shared view.
                if (visibleFields.Contains(firstDateColumn))
                {
                    //设置SORT
                    LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = firstDateColumn + Constants.DESCENDING;
                }
                else
                {
                    //设置SORT
                    LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.Sort = string.Empty;
                }

                //设置FILTER
                if ((!string.IsNullOrEmpty(FilterText)) && (!string.IsNullOrEmpty(FilterColumn)))
                {
                    string filter = string.Empty;

                    int iFilter;
                    // A filter that parses as Int32 uses the numeric template; anything else uses
                    // the LIKE template. For example "42" and "-7" take the numeric path, while
                    // "42.5" or "abc" fail TryParse and are matched as text.
                    bool ret = Int32.TryParse(FilterText, out iFilter);
                    if (ret == false)
                    {
                        // Each single quote is doubled because a quote ends a string literal in a
                        // DataView filter expression, so it's becomes it''s.
                        filter = string.Format(Constants.LIKE_WILDCARD, FilterColumn, FilterText.Replace("'", "''"));
                    }
                    else
                    {
                        filter = string.Format(Constants.FILTER_NUMBER_TEMPLATE, FilterColumn, FilterText);
                    }

                    DataView dv = LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView;
                    // RowFilter is set on the same DefaultView that holds the sort chosen above,
                    // so the grid shows rows both filtered and sorted.
                    dv.RowFilter = filter;
                    dataGrid.DataSource = dv;
                }
                else
                {
                    LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.DefaultView.RowFilter = string.Empty;
                    // Binding the DataTable itself still displays its DefaultView, so the sort
                    // chosen above applies here as well.
                    dataGrid.DataSource = LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable;
                }


                // Every column is unfrozen after the rebind so none stays pinned when the user
                // scrolls horizontally.
                foreach (DataGridViewColumn column in dataGrid.Columns)
                {
                    column.Frozen = false;
                }
                //创建筛选器
                CreateFilter();
                // Closing the wait dialog ends the ShowDialog call in whichever method opened it,
                // such as ResetAndStartPopulate.
                waitForm.Close();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_POST_PROCESS_THREAD, ex);
            }
        }

        /// <summary>
        /// 刷新参照数据
        /// </summary>
        private void ResetAndStartReference()
        {
            try
            {
                // Unlike ResetAndStartPopulate, the grid keeps its data source here. Only the
                // shared counts are zeroed before the reference worker starts with its own pair of
                // events.
                LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mRows = 0;
                LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mColumns = 0;
                referenceRequestEvent.Reset();
                referenceDoneEvent.Reset();
                referenceThread = new Thread(new ThreadStart(RunReferenceProcess));
                referenceThread.Name = Constants.POPULATE_REFERENCE_THREAD_NAME;
                referenceThread.Start();
                // Stays modal until RefreshGridAfterReference, or another caller of
                // waitForm.Close, closes the dialog.
                this.waitForm.ShowDialog();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_REFRESH_BLUESPOT, ex);
            }
        }

        /// <summary>
        /// 线程
        /// </summary>
        private void RunReferenceProcess()
        {
            try
            {
                // Same pattern as RunPopulateProcess with the reference events: failures on the
                // worker thread are logged instead of escaping the thread.
                LanmeTix.ReferenceProcess.ReferenceProcess process = new LanmeTix.ReferenceProcess.ReferenceProcess(referenceRequestEvent,
                                                                                        referenceDoneEvent,
                                                                                        this);
                process.Run();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_START_REFERENCE_THREAD, ex);
            }
        }

        /// <summary>
        /// 刷新后
        /// </summary>
        private void RefreshGridAfterReference()
        {
            try
            {

                // Rebinds the grid to the shared table and unfreezes its columns. Unlike
                // ApplyGridFilter, it sets no Sort or RowFilter and does not rebuild the filter
                // controls.
                dataGrid.DataSource = LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable;
                foreach (DataGridViewColumn column in dataGrid.Columns)
                {
                    column.Frozen = false;
                }
                waitForm.Close();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_POST_PROCESS_REFERENCE_THREAD, ex);
            }
        }

        /// <summary>
        /// 更新菜单状态
        /// </summary>
        private void UpdateButtonStates()
        {
            try
            {
                // The three captions are rebuilt from their base text on every call, so the
                // suffixes appended below never pile up across repeated calls.
                exportMenuItem.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.EXPORT_REPORT_DATA);
                referenceMenuItem.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.EXPORT_CURRENT_LIST);
                importMenuItem.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.DRAW);

                bool exportFlag = true;
                bool drawFlag = true;
                // With no rows, all three items are disabled and each caption gets the no-item
                // suffix. With rows, both export items stay enabled and only the draw item depends
                // on the checks below.
                if (LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mRows == 0)
                {
                    exportFlag = false;
                    drawFlag = false;
                    string str = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.DATAGRIDVIEW_NO_ITEM_TAG);
                    exportMenuItem.Text = exportMenuItem.Text + str;
                    referenceMenuItem.Text = referenceMenuItem.Text + str;
                    importMenuItem.Text = importMenuItem.Text + str;
                }
                else
                {
                    //根据选中的条目决定是否要打开
                    if (LanmeTix.DataCollectionData.DataCollectionData.Instance.Default == false)
                    {
                        // When the collection data's Default flag is false, drawing is disabled
                        // with the no-select suffix without looking at the grid.
                        string str = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.DATAGRIDVIEW_NO_SELECT_TAG);
                        importMenuItem.Text = importMenuItem.Text + str;
                        drawFlag = false;
                    }
                    else
                    {
                        //是否有选中的条目
                        bool selectedRowFlag = false;
                        // Looks for at least one row that is visible, selected and has
                        // RECORD_TYPE_Y or RECORD_TYPE_R in its localizedText53 cell. Rows hidden
                        // by the RowFilter or not selected are skipped, and the first match ends
                        // the loop.
                        foreach (DataGridViewRow calverenRow in this.dataGrid.Rows)
                        {
                            if (calverenRow.Visible == false)
                            {
                                continue;
                            }

                            if (calverenRow.Selected == false)
                            {
                                continue;
                            }
                            // string.Compare without options is case-sensitive, so a value
                            // differing only in letter case from either record type does not
                            // count.
                            if ((string.Compare(calverenRow.Cells[localizedText53].Value.ToString(), Constants.RECORD_TYPE_Y) == 0)
                                || (string.Compare(calverenRow.Cells[localizedText53].Value.ToString(), Constants.RECORD_TYPE_R) == 0))
                            {
                                selectedRowFlag = true;
                                break;
                            }
                        }
                        // With no qualifying row, drawing is disabled and labelled with the same
                        // no-item suffix used for an empty table.
                        if (false == selectedRowFlag)
                        {
                            string str = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.MENU_NAME, Constants.DATAGRIDVIEW_NO_ITEM_TAG);
                            importMenuItem.Text = importMenuItem.Text + str;
                            drawFlag = false;
                        }
                    }
                }

                // referenceMenuItem shares exportFlag, so it is enabled exactly when the table has
                // rows.
                exportMenuItem.Enabled = exportFlag;
                referenceMenuItem.Enabled = exportFlag;
                importMenuItem.Enabled = drawFlag;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_FILE_OPENING, ex);
            }
        }

        /// <summary>
        /// 输出报表数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveDataFile(object sender, EventArgs e)
        {
            try
            {
                //查找最后的数据文件夹
                string initialDirectory = string.Empty;
                bool ret = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref initialDirectory);
                //保存文件
                this.saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.OverwritePrompt = true;
                // The default file name is the current local time as yyyyMMdd_HHmmss. It is
                // formatted with the invariant culture so the Gregorian calendar is used whatever
                // the user's culture.
                saveFileDialog.FileName = DateTime.Now.ToString(@"yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                saveFileDialog.Filter = Constants.FILE_FILTER_CSV;

                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // outputPath is a form field; OpenExportedFile reads it after the export to
                    // open the file.
                    outputPath = saveFileDialog.FileName;
                    this.StartExport();
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_EXPORT_REPORT, ex);
            }
        }

        /// <summary>
        /// 输出当前列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveDataFileWithRowLimit(object sender, EventArgs e)
        {
            try
            {
                //查找最后的数据文件夹
                string initialDirectory = string.Empty;
                bool ret = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref initialDirectory);
                //保存文件
                this.saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.FileName = DateTime.Now.ToString(@"yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                // More than 65535 rows offers only CSV; otherwise XLSX is offered. For example,
                // 70000 rows gets CSV and 65535 rows gets XLSX.
                if (dataGrid.RowCount > 65535)
                {
                    saveFileDialog.Filter = Constants.FILE_FILTER_CSV;
                }
                else
                {
                    saveFileDialog.Filter = Constants.FILE_FILTER_XLSX;
                }

                DialogResult result = saveFileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    outputPath = saveFileDialog.FileName;
                    this.StartExport();
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_EXPORT_LIST, ex);
            }
        }

        /// <summary>
        /// 另存为数据文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SaveDataFileAs(object sender, EventArgs e)
        {
            try
            {
                //查找最后的数据文件夹
                string initialDirectory = string.Empty;
                GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref initialDirectory);
                //保存文件
                SaveFileDialog dialog = new SaveFileDialog();
                // Uses its own SaveFileDialog rather than the form's shared saveFileDialog, so the
                // filter and file name set here do not carry over to the other save commands.
                dialog.InitialDirectory = initialDirectory;
                dialog.OverwritePrompt = true;
                dialog.FileName = DateTime.Now.ToString(@"yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                dialog.Filter = Constants.FILE_FILTER_SAVE_AS;

                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    outputPath = dialog.FileName;
                    this.StartExport();
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_SAVE_AS, ex);
            }
        }

        /// <summary>
        /// DRAW: writes the selected rows to the KML file chosen in the save dialog and opens it
        /// as an export is opened.
        /// </summary>
        private void SaveKmlFile(object sender, EventArgs e)
        {
            try
            {
                string initialDirectory = string.Empty;
                GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref initialDirectory);
                this.saveFileDialog.InitialDirectory = initialDirectory;
                saveFileDialog.OverwritePrompt = true;
                saveFileDialog.FileName = DateTime.Now.ToString(@"yyyyMMdd_HHmmss", CultureInfo.InvariantCulture);
                saveFileDialog.Filter = Constants.FILE_FILTER_KML;

                // Same folder, overwrite and timestamp set-up as the export commands, with the KML
                // filter; cancelling the dialog does nothing.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    outputPath = saveFileDialog.FileName;
                    // The grid is read on this thread, inside the wait dialog's loop, and
                    // OpenExportedFile closes the dialog as it does when an export finishes.
                    this.BeginInvoke(new MethodInvoker(delegate
                    {
                        WriteKmlFile(this, new LanmeTix.Event.OutputEventArgs(outputPath));
                        OpenExportedFile();
                    }));
                    // BeginInvoke returns at once, so this method reaches ShowDialog first. The
                    // queued write and closing call then run inside the dialog's message loop.
                    this.waitForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_SAVE_KML, ex);
            }
        }

        /// <summary>
        /// 输出数据文件
        /// </summary>
        private void StartExport()
        {
            try
            {
                // This pair of events is handed to ExportThread and is reset before every export,
                // whichever save command started it.
                filterRequestEvent.Reset();
                filterDoneEvent.Reset();
                filterThread = new Thread(new ThreadStart(RunExportProcess));
                filterThread.Name = Constants.EXPORTPROCESS_THREAD_NAME;
                filterThread.Start();
                // Blocks with the wait dialog until OpenExportedFile, or another caller of
                // waitForm.Close, closes it.
                this.waitForm.ShowDialog();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_EXPORT_FILE, ex);
            }
        }

        /// <summary>
        /// 线程
        /// </summary>
        private void RunExportProcess()
        {
            try
            {
                // Worker-thread entry for exports; an exception here is logged so it does not
                // escape the thread.
                LanmeTix.Export.ExportThread process = new LanmeTix.Export.ExportThread(filterRequestEvent,
                                                        filterDoneEvent,
                                                        this);
                process.Run();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_START_EXPORT_THREAD, ex);
            }
        }

        /// <summary>
        /// 输出数据线程结束要调用的方法
        /// </summary>
        private void OpenExportedFile()
        {
            try
            {
                // The wait dialog is closed first, so it goes away even when FindExecutable finds
                // nothing or the launch throws.
                this.waitForm.Close();
                // When FindExecutable returns null or empty for outputPath, the method returns
                // quietly without opening the file or showing a message.
                string exefullpath = GartaLor.Utilities.Utilities.FindExecutable(outputPath);
                if (string.IsNullOrEmpty(exefullpath))
                {
                    return;
                }
                // Starts outputPath itself; exefullpath only decides whether the launch is tried
                // at all.
                Process.Start(outputPath);
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_POST_PROCESS_FOR_EXPORT, ex);

                // A failed launch is logged and then reported in a warning box with the localized
                // message and the file path on the next line.
                string caption = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.ERROR_NAME, Constants.OPEN_EXPROT_FILE_ERROR_CAPTION);
                string txt = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName(Constants.ERROR_NAME, Constants.OPEN_EXPROT_FILE_ERROR);
                string showTxt = txt + Environment.NewLine + outputPath;
                DialogResult result = MessageBox.Show(showTxt, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 启动监视线程
        /// </summary>
        private void StartWatchdog(object sender, EventArgs e)
        {
            try
            {
                // Unlike the other workers, this one runs as a background thread with no wait
                // dialog. The handler returns at once, and the thread does not keep the process
                // alive after all foreground threads end.
                exportRequestEvent.Reset();
                exportDoneEvent.Reset();
                exportThread = new Thread(new ThreadStart(RunWatchdogProcess));
                exportThread.Name = Constants.WATCHDOGPROCESS_THREAD_NAME;
                exportThread.IsBackground = true;
                exportThread.Start();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_DRAW, ex);
            }
        }

        /// <summary>
        /// Watchdog worker entry: builds a WatchdogProcess from the export events and the form and
        /// runs it, logging any exception on this thread.
        /// </summary>
        private void RunWatchdogProcess()
        {
            try
            {
                LanmeTix.WatchdogProcess.WatchdogProcess process = new LanmeTix.WatchdogProcess.WatchdogProcess(exportRequestEvent,
                                                        exportDoneEvent,
                                                        this);
                process.Run();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(Constants.EXC_START_WATCHDOGPROCESS_THREAD, ex);
            }
        }
        #endregion
    }
}
