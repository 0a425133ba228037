/*
 * Shows an options dialog for three settings: date format, depth format and time zone. On load it
 * fills each drop-down and selects the entry that matches the value read from CALVERENRegistry.
 * Date and depth entries are ComboBoxItem pairs whose Tag, not the displayed text, is what gets
 * stored and compared. Each selection-change handler writes the new choice back to
 * CALVERENRegistry only when it differs from the stored one, then invokes the callback given to
 * SetDisplayEvent, if one was set. Each method catches its own exceptions and writes them to
 * ExceptionLog rather than passing them on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GartaLor.LanguageData;
using GartaLor.CommonData;
using LanmeTix.Event;
using GartaLor.ExceptionLog;
using GartaLor.CALVERENRegistry;
using System.Collections.ObjectModel;

namespace LanmeTix.OptionsForm {
	public class OptionsForm : Form {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ComboBox comboBoxDepthFormat;
		private System.Windows.Forms.ComboBox comboDateFormat;
		private System.Windows.Forms.Label labelTimeZone;
		private System.Windows.Forms.ComboBox comboBoxTimeZone;
		private System.Windows.Forms.Button ButtonOK;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox groupBoxTimeZone;
		private System.Windows.Forms.GroupBox groupBoxDateformat;
		private System.Windows.Forms.GroupBox groupBoxDepthFormat;
		/// <summary>
		/// Only SetDisplayEvent sets this to true, and every handler checks it before calling
		/// mdisplayEvent, so running the form without a callback is allowed.
		/// </summary>
		private bool mbDisplayEventSetted = false;
		private DisplayEventHandler mdisplayEvent;

		public OptionsForm() {
			try {
				mbDisplayEventSetted = false;
				InitializeComponent();
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("OptionsForm.OptionsForm()", ex);
			}
		}

		private void OptionsForm_Load(object sender, System.EventArgs e) {
			try {
				// Captions are set before the lists are filled, so the localized texts are in
				// place when the form first appears.
				DisplayText(this, new EventArgs());
				
				// dateformat combobox
				String szCurrentDateFormat = String.Empty;
				CALVERENRegistry.Instance.GetDateFormat(ref szCurrentDateFormat);
				comboDateFormat.Items.Clear();
				comboDateFormat.Items.Add(new ComboBoxItem(Date.dd_slash_mm_slash_yyyy, Date.szTagDateFormat_DDslashMMslashYYYY));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.dd_dot_mm_dot_yyyy, Date.szTagDateFormat_DDdotMMdotYYYY));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.mm_slash_dd_slash_yyyy, Date.szTagDateFormat_MMslashDDslashYYYY));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.dd_jmmm_jyyyy, Date.szTagDateFormat_DDJanMMMJanYYYY));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.dd_jmmmmj_jyyyy, Date.szTagDateFormat_DDJanMMMMJanYYYY));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.jyyyy_jk_jjmm_jk_jdd, Date.szTagDateFormat_JanYYYYJaeJMMJaeJDD));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.jyyyy_jk_jmmmj_jk_jdd, Date.szTagDateFormat_JanYYYYJaeJMMMJaeJDD));
				comboDateFormat.Items.Add(new ComboBoxItem(Date.jyyyy_jk_jmmmmj_jk_jdd, Date.szTagDateFormat_JanYYYYJaeJMMMMJaeJDD));
				// Setting SelectedItem raises comboDateFormat_SelectedIndexChanged, which finds
				// the stored format unchanged and skips the write. If no Tag matches the stored
				// string, for example when it is empty, the box stays blank.
				foreach (ComboBoxItem item in comboDateFormat.Items) {
					if (item.Tag == szCurrentDateFormat) {
						comboDateFormat.SelectedItem = item;
						break;
					}
				}

				// depthformat combobox
				String szCurrentDepthFormat = String.Empty;
				CALVERENRegistry.Instance.GetDepthFormat(ref szCurrentDepthFormat);
				comboBoxDepthFormat.Items.Clear();
				comboBoxDepthFormat.Items.Add(new ComboBoxItem(Depth.Meter_HasSymbol, Depth.Meter_HasSymbol_Tag));
				comboBoxDepthFormat.Items.Add(new ComboBoxItem(Depth.Meter_NoSymbol, Depth.Meter_NoSymbol_Tag));
				comboBoxDepthFormat.Items.Add(new ComboBoxItem(Depth.FeetInch_HasSymbol, Depth.FeetInch_HasSymbol_Tag));
				comboBoxDepthFormat.Items.Add(new ComboBoxItem(Depth.FeetInch_NoSymbol, Depth.FeetInch_NoSymbol_Tag));
				foreach (ComboBoxItem item in comboBoxDepthFormat.Items) {
					if (item.Tag == szCurrentDepthFormat) {
						comboBoxDepthFormat.SelectedItem = item;
						break;
					}
				}

				// timezone combobox
				comboBoxTimeZone.Items.Clear();
				// Time zone entries are plain Id strings, not ComboBoxItem, so the stored value is
				// matched by string equality. An Id missing from the system list leaves nothing
				// selected.
				ReadOnlyCollection<TimeZoneInfo> tzCollection = TimeZoneInfo.GetSystemTimeZones(); // tzCollection: Windows Timezone List
				foreach (TimeZoneInfo tz in tzCollection) {
					comboBoxTimeZone.Items.Add(tz.Id);
				}

				string szCurrentTimeZone = String.Empty;
				CALVERENRegistry.Instance.GetTimeZone(ref szCurrentTimeZone);
				// The change handler sees an equal value here and so does not fill labelTimeZone,
				// which keeps its "None" text until the user picks a different zone.
				comboBoxTimeZone.SelectedItem = szCurrentTimeZone;
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("OptionsForm.OptionsForm_Load()", ex);
			}
		}

		/// <summary>
		/// Takes the EventHandler signature but is only called directly from OptionsForm_Load, with
		/// texts looked up by section and name in LanguageData.
		/// </summary>
		private void DisplayText(object sender, System.EventArgs e) {
			try {
				this.Text = LanguageData.Instance.GetTagFromName("Options", "szTitle");
				groupBoxTimeZone.Text = LanguageData.Instance.GetTagFromName("Options", "szTimezone");
				groupBoxDepthFormat.Text = LanguageData.Instance.GetTagFromName("Options", "szDepthFormat");
				groupBoxDateformat.Text = LanguageData.Instance.GetTagFromName("Options", "szDateFormat");
				ButtonOK.Text = LanguageData.Instance.GetTagFromName("Default", "szOk");
				
				// button help message
				string szButtonHelp = LanguageData.Instance.GetTagFromName("Options", "szButtonHelp");
				toolTip1.SetToolTip(this.ButtonOK, szButtonHelp);
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.DisplayText()", ex);
			}
		}

		private void comboDateFormat_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// A null selection makes item.Tag throw, and the exception is logged by the catch
				// below.
				ComboBoxItem item = (ComboBoxItem)comboDateFormat.SelectedItem;

				// Comparing parsed DateFormat values rather than tag strings means two tags that
				// map to the same format count as no change.
				DateFormat currentDateFormat = CALVERENRegistry.Instance.GetDateFormat();
				DateFormat selectedDateFormat = Date.GetFormat(item.Tag);

				if (currentDateFormat != selectedDateFormat) {
					CALVERENRegistry.Instance.SetDateFormat(item.Tag);
					if (mbDisplayEventSetted) {
						mdisplayEvent(this, new System.EventArgs());
					}
				}
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.comboDateFormat_SelectedIndexChanged()", ex);
			}
		}

		private void comboBoxDepthFormat_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				ComboBoxItem item = (ComboBoxItem)comboBoxDepthFormat.SelectedItem;

				// Same compare-then-write rule as the date handler, using parsed DepthFormat
				// values.
				DepthFormat currentDepthFormat = CALVERENRegistry.Instance.GetDepthFormat();
				DepthFormat selectedDepthFormat = Depth.GetFormat(item.Tag);

				if (currentDepthFormat != selectedDepthFormat) {
					bool bRet = CALVERENRegistry.Instance.SetDepthFormat(item.Tag);
					if (mbDisplayEventSetted) {
						mdisplayEvent(this, new System.EventArgs());
					}
				}
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.comboBoxDepthFormat_SelectedIndexChanged()", ex);
			}
		}

		private void comboBoxTimeZone_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				string szOldTimeZone = String.Empty;
				bool bRet = CALVERENRegistry.Instance.GetTimeZone(ref szOldTimeZone); // 이전에 선택한 timezone

				// ToString of the Id string is the Id itself, so this compares directly with the
				// stored value.
				String szSelectedTimeZone = comboBoxTimeZone.SelectedItem.ToString(); // 현재 선택한 timezone
				if (szOldTimeZone != szSelectedTimeZone) {
					
					// 현재 timezone 선택결과를 label 에 입력.
					bRet = CALVERENRegistry.Instance.SetTimeZone(szSelectedTimeZone);
					TimeZoneInfo cli = TimeZoneInfo.Local;
					
					foreach (TimeZoneInfo tzi in TimeZoneInfo.GetSystemTimeZones()) {
						if (String.Compare(szSelectedTimeZone, tzi.Id) == 0) {
							// Uses BaseUtcOffset, so daylight saving is not reflected. Duration()
							// drops the sign, which is taken separately here. For -03:30 the
							// result is bPositive false, iHour 3, iMinute 30, giving "-UTC 03:30".
							// For +09:00 it gives "+UTC 09:00".
							bool bPositive = ((tzi.BaseUtcOffset).Ticks > 0);
							int iHour = (tzi.BaseUtcOffset).Duration().Hours;
							int iMinute = (tzi.BaseUtcOffset).Duration().Minutes;
							
							// A zero offset shows "None" instead of "+UTC 00:00", because a zero
							// tick count would otherwise take the "-" branch.
							if (iHour == 0 && iMinute == 0) {
								labelTimeZone.Text = "None";
								break;
							}
							else {
								labelTimeZone.Text = String.Format("{0}UTC {1}:{2}",
										(bPositive == true) ? "+" : "-",
										iHour.ToString("D2"),
										iMinute.ToString("D2"));
							}
							break;
						}
					}
					
					// 콜백 호출
					if (mbDisplayEventSetted) {
						mdisplayEvent(this, new System.EventArgs());
					}
				}
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.comboBoxTimeZone_SelectedIndexChanged()", ex);
			}
		}

		/// <summary>
		/// Calling this again replaces any earlier callback, and from then on every accepted change
		/// triggers it.
		/// </summary>
		public void SetDisplayEvent(DisplayEventHandler displayEvent) {
			try {
				mbDisplayEventSetted = true;
				mdisplayEvent = new DisplayEventHandler(displayEvent);
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.SetDisplayEvent()", ex);
			}
		}

		private void ButtonOK_Click(object sender, EventArgs e) {
			try {
				// Nothing is committed here, since each handler has already stored its change when
				// the selection changed.
				Close();
			}
			catch (Exception ex) {
				ExceptionLog.Instance.Write("EnvironmentForm.ButtonOK_Click()", ex);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				// components owns toolTip1, so disposing it also releases the tooltip.
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Wires the SelectedIndexChanged and Load handlers. The combos stay empty until
		/// OptionsForm_Load fills them, so no change handler fires during construction.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.comboBoxDepthFormat = new System.Windows.Forms.ComboBox();
			this.comboDateFormat = new System.Windows.Forms.ComboBox();
			this.labelTimeZone = new System.Windows.Forms.Label();
			this.comboBoxTimeZone = new System.Windows.Forms.ComboBox();
			this.ButtonOK = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxTimeZone = new System.Windows.Forms.GroupBox();
			this.groupBoxDateformat = new System.Windows.Forms.GroupBox();
			this.groupBoxDepthFormat = new System.Windows.Forms.GroupBox();
			this.groupBoxTimeZone.SuspendLayout();
			this.groupBoxDateformat.SuspendLayout();
			this.groupBoxDepthFormat.SuspendLayout();
			this.SuspendLayout();
			// 
			// comboBoxDepthFormat
			// 
			this.comboBoxDepthFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDepthFormat.FormattingEnabled = true;
			this.comboBoxDepthFormat.Location = new System.Drawing.Point(17, 24);
			this.comboBoxDepthFormat.Name = "comboBoxDepthFormat";
			this.comboBoxDepthFormat.Size = new System.Drawing.Size(246, 21);
			this.comboBoxDepthFormat.TabIndex = 30;
			this.comboBoxDepthFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepthFormat_SelectedIndexChanged);
			// 
			// comboDateFormat
			// 
			this.comboDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDateFormat.FormattingEnabled = true;
			this.comboDateFormat.Location = new System.Drawing.Point(15, 24);
			this.comboDateFormat.Name = "comboDateFormat";
			this.comboDateFormat.Size = new System.Drawing.Size(246, 21);
			this.comboDateFormat.TabIndex = 28;
			this.comboDateFormat.SelectedIndexChanged += new System.EventHandler(this.comboDateFormat_SelectedIndexChanged);
			// 
			// labelTimeZone
			// 
			this.labelTimeZone.AutoSize = true;
			this.labelTimeZone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelTimeZone.ForeColor = System.Drawing.Color.Black;
			this.labelTimeZone.Location = new System.Drawing.Point(13, 26);
			this.labelTimeZone.Name = "labelTimeZone";
			this.labelTimeZone.Size = new System.Drawing.Size(31, 15);
			this.labelTimeZone.TabIndex = 27;
			this.labelTimeZone.Text = "None";
			// 
			// comboBoxTimeZone
			// 
			this.comboBoxTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTimeZone.FormattingEnabled = true;
			this.comboBoxTimeZone.Location = new System.Drawing.Point(12, 53);
			this.comboBoxTimeZone.Name = "comboBoxTimeZone";
			this.comboBoxTimeZone.Size = new System.Drawing.Size(246, 21);
			this.comboBoxTimeZone.TabIndex = 26;
			this.comboBoxTimeZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxTimeZone_SelectedIndexChanged);
			// 
			// ButtonOK
			// 
			this.ButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ButtonOK.Location = new System.Drawing.Point(188, 263);
			this.ButtonOK.Name = "ButtonOK";
			this.ButtonOK.Size = new System.Drawing.Size(100, 23);
			this.ButtonOK.TabIndex = 32;
			this.ButtonOK.Text = "szOk";
			this.ButtonOK.UseVisualStyleBackColor = true;
			this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
			// 
			// groupBoxTimeZone
			// 
			this.groupBoxTimeZone.Controls.Add(this.comboBoxTimeZone);
			this.groupBoxTimeZone.Controls.Add(this.labelTimeZone);
			this.groupBoxTimeZone.Location = new System.Drawing.Point(12, 12);
			this.groupBoxTimeZone.Name = "groupBoxTimeZone";
			this.groupBoxTimeZone.Size = new System.Drawing.Size(273, 90);
			this.groupBoxTimeZone.TabIndex = 36;
			this.groupBoxTimeZone.TabStop = false;
			this.groupBoxTimeZone.Text = "szTimezone";
			// 
			// groupBoxDateformat
			// 
			this.groupBoxDateformat.Controls.Add(this.comboDateFormat);
			this.groupBoxDateformat.Location = new System.Drawing.Point(12, 108);
			this.groupBoxDateformat.Name = "groupBoxDateformat";
			this.groupBoxDateformat.Size = new System.Drawing.Size(273, 63);
			this.groupBoxDateformat.TabIndex = 37;
			this.groupBoxDateformat.TabStop = false;
			this.groupBoxDateformat.Text = "szDateFormat";
			// 
			// groupBoxDepthFormat
			// 
			this.groupBoxDepthFormat.Controls.Add(this.comboBoxDepthFormat);
			this.groupBoxDepthFormat.Location = new System.Drawing.Point(12, 187);
			this.groupBoxDepthFormat.Name = "groupBoxDepthFormat";
			this.groupBoxDepthFormat.Size = new System.Drawing.Size(273, 63);
			this.groupBoxDepthFormat.TabIndex = 38;
			this.groupBoxDepthFormat.TabStop = false;
			this.groupBoxDepthFormat.Text = "Depth format sample";
			// 
			// OptionsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
			this.ClientSize = new System.Drawing.Size(300, 298);
			this.Controls.Add(this.groupBoxDepthFormat);
			this.Controls.Add(this.groupBoxDateformat);
			this.Controls.Add(this.groupBoxTimeZone);
			this.Controls.Add(this.ButtonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "OptionsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.OptionsForm_Load);
			this.groupBoxTimeZone.ResumeLayout(false);
			this.groupBoxTimeZone.PerformLayout();
			this.groupBoxDateformat.ResumeLayout(false);
			this.groupBoxDepthFormat.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
