/*
 * Lets the user assign a reference to selected grid rows and tracks field, filter, scroll and
 * selection state for a data grid form. PopulateDataGridWithReference converts each selected row's
 * local date and time to UTC, writes the reference both into the grid and into that unit's log
 * file, then clears and repopulates the grid. ApplyFieldSelection trims and reorders the columns
 * of the shared data table to match the visible-field list. The event handlers share form fields:
 * the filter text and column, the saved horizontal scroll offset and a one-shot flag that keeps a
 * selection-driven scroll from overwriting that offset.
 */
using GartaLor.CommonData;
using GartaLor.ExceptionLog;
using GartaLor.LanguageData;
using GartaLor.CALVERENLoggingData;
using GartaLor.CALVERENRegistry;
using GartaLor.Utilities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using LanmeTix.Event;
using LanmeTix.CALVERENDataTable;

namespace LanmeTix
{
	public partial class CALVERENDataForm : Form
	{
		
		public delegate void PopulateThreadFinished();

		
		public delegate void ReferenceThreadFinished();

		
		public delegate void FilterThreadFinished();

		
		/// <summary>
		/// Updates log files by grouping selected rows into runs of the same serial number. When a
		/// row's serial differs from the current run, the collected times are written to the
		/// current unit's log file and a new run starts with that row. The final run is written
		/// after the loop. Any parse or lookup failure aborts the whole method through the outer
		/// catch, so runs already written stay written.
		/// </summary>
		public void PopulateDataGridWithReference()
		{
			try
			{
				// Looks for the system time zone whose Id exactly matches the stored name. If none
				// matches, the machine's local zone is used.
				string szTimeZone = string.Empty;
				CALVERENRegistry.Instance.GetTimeZone(ref szTimeZone);
				TimeZoneInfo timeZoneInfo = TimeZoneInfo.Local;
				IEnumerator<TimeZoneInfo> enumerator = TimeZoneInfo.GetSystemTimeZones().GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						TimeZoneInfo systemZone = enumerator.Current;
						if (string.Compare(szTimeZone, systemZone.Id) == 0)
						{
							timeZoneInfo = systemZone;
							break;
						}
					}
				}
				finally
				{
					if (enumerator != null)
					{
						enumerator.Dispose();
					}
				}
				// Holds the UTC date and time-string pairs for the current serial-number run. It
				// is always emptied before a new run starts.
				List<Tuple<Date, string>> logTimes = new List<Tuple<Date, string>>();
				DateFormat dateFormat = CALVERENRegistry.Instance.GetDateFormat();
				string szSerialNumber = string.Empty;
				IEnumerator enumerator2 = ((IEnumerable)this.dataGrid.Rows).GetEnumerator();
				try
				{
					while (enumerator2.MoveNext())
					{
						DataGridViewRow dataGridViewRow = (DataGridViewRow)enumerator2.Current;
						// Only rows that are both selected and visible take part, so rows hidden
						// by a filter are skipped even when they are selected.
						if (dataGridViewRow.Selected && dataGridViewRow.Visible)
						{
							if (string.IsNullOrEmpty(szSerialNumber))
							{
								szSerialNumber = dataGridViewRow.Cells[this.SerialNumberColumn].Value.ToString();
							}
							string szDate = dataGridViewRow.Cells[this.firstDateColumn].Value.ToString();
							// Keeps only the text before the first space, so a date cell that also
							// carries a time part is reduced to its date.
							int nSpace = szDate.IndexOf(" ");
							if (nSpace > 0)
							{
								szDate = szDate.Substring(0, nSpace);
							}
							Date date = new Date();
							date.ConvertStringToDate(szDate, dateFormat);
							string[] timeParts = dataGridViewRow.Cells[this.localTimeColumn].Value.ToString().Split(new char[]
							{
								':'
							});
							// The local time cell must hold three colon-separated parts, each 0 to
							// 255. For example, "10:15:30" gives 10, 15 and 30. Fewer parts or a
							// larger value throws, and the outer catch logs it.
							Time time = new Time(Convert.ToByte(timeParts[0]), Convert.ToByte(timeParts[1]), Convert.ToByte(timeParts[2]));
							Date utcDate = new Date();
							Time utcTime = new Time();
							Utilities.ConvertTZtoUTC(date, time, timeZoneInfo, ref utcDate, ref utcTime);
							if (szSerialNumber == dataGridViewRow.Cells[this.SerialNumberColumn].Value.ToString())
							{
								logTimes.Add(Tuple.Create<Date, string>(utcDate, utcTime.AsString()));
								dataGridViewRow.Cells[this.ReferenceColumn].Value = this.SelectedReference;
							}
							else if (logTimes.Count > 0)
							{
								// Flushes the finished run. The log is read, its entries at the
								// collected times get the new reference, and the file is written
								// back before the next serial's run begins.
								string szLogFile = CALVERENLoggingData.FileName(this.unitSerials[szSerialNumber]);
								CALVERENLoggingData loggingData = new CALVERENLoggingData();
								CALVERENLoggingData.Read(szLogFile, ref loggingData);
								loggingData.UpdateLogReference(logTimes, this.SelectedReference);
								loggingData.Write(szLogFile);
								logTimes.Clear();
								szSerialNumber = dataGridViewRow.Cells[this.SerialNumberColumn].Value.ToString();
								logTimes.Add(Tuple.Create<Date, string>(utcDate, utcTime.AsString()));
								dataGridViewRow.Cells[this.ReferenceColumn].Value = this.SelectedReference;
							}
						}
					}
				}
				finally
				{
					IDisposable disposable;
					if ((disposable = (enumerator2 as IDisposable)) != null)
					{
						disposable.Dispose();
					}
				}
				if (logTimes.Count > 0)
				{
					string szLogFile = CALVERENLoggingData.FileName(this.unitSerials[szSerialNumber]);
					CALVERENLoggingData loggingData = new CALVERENLoggingData();
					CALVERENLoggingData.Read(szLogFile, ref loggingData);
					loggingData.UpdateLogReference(logTimes, this.SelectedReference);
					loggingData.Write(szLogFile);
					logTimes.Clear();
				}
				// The grid is cleared through Invoke so the change runs on the thread that owns
				// the form. This method is expected to run on another thread.
				this.Invoke(new MethodInvoker(this.ClearGridRows));
				this.PopulateDataGrid();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in PopulateDataGridWithReference", ex);
			}
		}

		
		/// <summary>
		/// Applies the visible-field list to the shared data table. It does nothing when the list
		/// is empty or the table has no columns or no rows.
		/// </summary>
		public void ApplyFieldSelection()
		{
			try
			{
				List<string> visibleFields = new List<string>();
				LanmeTix.DataCollectionData.DataCollectionData.Instance.GetVisibleFields(ref visibleFields);
				int count = visibleFields.Count;
				if (count != 0)
				{
					if (LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Count != 0)
					{
						if (LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Rows.Count != 0)
						{
							// Columns to drop are gathered first and removed afterwards, because
							// removing from a DataColumnCollection while enumerating it throws.
							List<DataColumn> hiddenColumns = new List<DataColumn>();
							IEnumerator enumerator = LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.GetEnumerator();
							try
							{
								while (enumerator.MoveNext())
								{
									DataColumn dataColumn = (DataColumn)enumerator.Current;
									string columnName = dataColumn.ColumnName;
									if (!visibleFields.Contains(columnName))
									{
										hiddenColumns.Add(dataColumn);
									}
								}
							}
							finally
							{
								IDisposable disposable;
								if ((disposable = (enumerator as IDisposable)) != null)
								{
									disposable.Dispose();
								}
							}
							foreach (DataColumn column in hiddenColumns)
							{
								LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns.Remove(column);
							}
							hiddenColumns.Clear();
							// Moves each visible field to its display position. Display index i is
							// resolved to a column name, and that column's ordinal is set to i.
							for (int i = 0; i < count; i++)
							{
								string nameFromDisplayIndex = LanmeTix.DataCollectionData.DataCollectionData.Instance.GetNameFromDisplayIndex(i);
								LanmeTix.CALVERENDataTable.CALVERENDataTable.Instance.mDataTable.Columns[nameFromDisplayIndex].SetOrdinal(i);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in ApplyFieldSelection", ex);
			}
		}

		
		private void OnFormFocusRequested(object sender, EventArgs e)
		{
			base.Focus();
		}

		
		private void OnFormFocusRefresh(object sender, EventArgs e)
		{
			base.Focus();
		}

		
		/// <summary>
		/// Ctrl+F2 opens help and Ctrl+F3 shows the form's Tag in an About box. F5 without Ctrl
		/// restarts population. Ctrl+F5 is not handled.
		/// </summary>
		private void OnFormKeyDownShortcut(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.Control)
				{
					if (e.KeyCode == Keys.F2)
					{
						Utilities.LaunchHelp(this.Tag.ToString());
						e.Handled = true;
					}
					else if (e.KeyCode == Keys.F3)
					{
						DialogResult dialogResult = MessageBox.Show(this.Tag.ToString(), "About", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						e.Handled = true;
					}
				}
				else if (e.KeyCode == Keys.F5)
				{
					this.ResetAndStartPopulate();
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnKeyDown", ex);
			}
		}

		
		private void OnReferenceSelected(object sender, ReferenceEventArgs e)
		{
			try
			{
				this.ReferenceDropDown.HideDropDown();
				this.SelectedReference = e.mszReference;
				this.ResetAndStartReference();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in calverenReference_ReferenceChange", ex);
			}
		}

		
		private void OnGridSelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// Shows the reference of the first selected row in the input box. If no row is
				// selected, the indexing throws and the exception is logged.
				this.ReferenceInput.Text = this.dataGrid.SelectedRows[0].Cells[this.ReferenceColumn].Value.ToString();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnCALVERENDataForm_Activated", ex);
			}
		}

		
		private void OnFocusReferenceControl(object sender, EventArgs e)
		{
			this.ReferenceInput.SetFocus();
		}

		
		private void UpdateSelectionCaptions(object sender, EventArgs e)
		{
			try
			{
				this.ReferenceDropDown.Text = LanguageData.Instance.GetTagFromName("CALVERENDataForm.Tag", "DataDisplay") + ":  " + this.dataGrid.SelectedRows.Count.ToString() + " selected";
				this.SelectionDropDown.Text = LanguageData.Instance.GetTagFromName("CALVERENDataForm.Tag", "SelectedLogs") + ":  " + this.dataGrid.SelectedRows.Count.ToString() + " selected";
				this.UpdateButtonStates();
				// Restores the remembered horizontal offset after selection changes. OnGridScroll
				// keeps that offset from being overwritten by the grid's own scroll.
				this.dataGrid.HorizontalScrollingOffset = this.SavedHorizontalScroll;
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnDisplayMenu_DropDownOpening", ex);
			}
		}

		
		private void OnGridScroll(object sender, ScrollEventArgs e)
		{
			try
			{
				if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
				{
					// A row selection change sets this flag in OnRowStateChanged. The next
					// horizontal scroll is then treated as grid-driven and skipped once, so only
					// user scrolling updates the saved offset.
					if (this.IgnoreNextScroll)
					{
						this.IgnoreNextScroll = false;
					}
					else
					{
						this.SavedHorizontalScroll = e.NewValue;
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnCALVERENDataGridView_Scroll", ex);
			}
		}

		
		private void OnRowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Every row state change resets the flag, so it is true only right after a change
				// in selection state.
				this.IgnoreNextScroll = (e.StateChanged == DataGridViewElementStates.Selected);
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnCALVERENDataGridView_RowStateChanged", ex);
			}
		}

		
		private void OnKeyPressEnter(object sender, KeyPressEventArgs e)
		{
			try
			{
				// A carriage return is the Enter key, and it triggers the same refresh as the
				// refresh button.
				if (e.KeyChar == '\r')
				{
					this.OnRefreshRequested(sender, new EventArgs());
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnCALVERENDataGridView_KeyPress", ex);
			}
		}

		
		private void OnRefreshRequested(object sender, EventArgs e)
		{
			try
			{
				this.ResetAndStartPopulate();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in Filter_Click", ex);
			}
		}

		
		private void OnResetFilter(object sender, EventArgs e)
		{
			try
			{
				this.FilterText = string.Empty;
				this.FilterColumn = string.Empty;
				this.FilterTextBox.Clear();
				// Index 0 is the "none" entry added first by CreateFilter. Selecting it also fires
				// OnFilterColumnChanged, which clears the column filter.
				this.FilterColumnComboBox.SelectedIndex = 0;
				this.ResetAndStartPopulate();
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in toolStripButton15_Click", ex);
			}
		}

		
		private void OnFilterTextChanged(object sender, EventArgs e)
		{
			try
			{
				this.FilterText = this.FilterTextBox.Text;
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in FilterTextBox_TextChanged", ex);
			}
		}

		
		private void OnFilterColumnChanged(object sender, EventArgs e)
		{
			try
			{
				// The first entry means no column filter, so the filter text is cleared with it.
				// Any other entry is used as the header text of the column to filter.
				if (this.FilterColumnComboBox.SelectedIndex == 0)
				{
					this.FilterColumn = string.Empty;
					this.FilterTextBox.Clear();
				}
				else
				{
					this.FilterColumn = this.FilterColumnComboBox.SelectedItem.ToString();
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in OnComparison_SelectedIndexChanged", ex);
			}
		}

		
		/// <summary>
		/// Builds the column list only once, while the combo box is still empty. Entry 0 is the
		/// localized "none" item, and entry i + 1 is the header text of grid column i.
		/// </summary>
		public void CreateFilter()
		{
			try
			{
				if (this.FilterColumnComboBox.Items.Count == 0)
				{
					this.FilterColumnComboBox.Items.Clear();
					string tagFromName = LanguageData.Instance.GetTagFromName("FilterOption", "NoneItem");
					int index = this.FilterColumnComboBox.Items.Add(tagFromName);
					int i = 0;
					while (i < this.dataGrid.Columns.Count)
					{
						int index2 = this.FilterColumnComboBox.Items.Add(this.dataGrid.Columns[i].HeaderText);
						i++;
					}
					this.FilterColumnComboBox.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				ExceptionLog.Instance.Write("An exception in CreateFilter", ex);
			}
		}

		
		private void ClearGridRows()
		{
			// The data source is detached first, because Rows.Clear throws on a data-bound
			// DataGridView.
			this.dataGrid.DataSource = null;
			this.dataGrid.Rows.Clear();
		}
	}
}
