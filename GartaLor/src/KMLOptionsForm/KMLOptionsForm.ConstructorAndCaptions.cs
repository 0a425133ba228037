/*
 * Fills a KML export options form from stored settings when the form loads, and swaps every
 * caption for text from the language data. The load handler first relabels the whole control tree
 * through the recursive LoadLanguage, then reads settings one at a time from the CALVERENRegistry
 * singleton and pushes each into a checkbox, radio pair, colour picker, combo box or numeric
 * field. Settings arrive as strings and are converted in place, so text that does not convert
 * throws. Everything runs inside one try block, so the first throw stops the load and leaves every
 * later control at its designer state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanmeTix.OptionsForm;


namespace GartaLor.KMLOptionsForm
{
	using GartaLor.CALVERENRegistry;
	using GartaLor.LanguageData;
	using GartaLor.ExceptionLog;

	public partial class KMLOptionsForm : System.Windows.Forms.Form
	{
		#region Public Constructors

		/// <summary>
		/// Builds the form's controls; a throw from InitializeComponent is logged with the tag
		/// "25278" and not rethrown, so the caller still gets a form object, possibly only partly
		/// built.
		/// </summary>
		public KMLOptionsForm()
		{
			try
			{
				this.InitializeComponent();
			}
			catch (Exception ExceptionIn)
			{
				ExceptionLog.Instance.Write("Exception in KMLOptionsForm" + " " + "25278" + ".", ExceptionIn);
			}
		}

		#endregion Public Constructors

		/// <summary>
		/// Sets the title and every caption from the language data. A caption's key is
		/// "KMLOptionsForm." and the name of its control; the layout's text is the default.
		/// </summary>
		private void LoadLanguage(object sender, System.EventArgs e) {
			// The sender is cast to Control so the same method can start at the form and then
			// recurse into any child; a non-Control sender throws InvalidCastException here.
			Control control = (Control)sender;
			// Controls with empty text are left unchanged but are still walked below. For example,
			// a button named okButton with text "OK" is looked up under the key
			// "KMLOptionsForm.okButton".
			if (control.Text.Length > 0) {
				control.Text = LanguageData.Instance.GetTagFromName("KMLOptionsForm." + control.Name, control.Text);
			}
			// Depth-first recursion reaches nested containers such as group boxes and tab pages,
			// so every captioned control at any depth is translated.
			foreach (Control child in control.Controls) {
				LoadLanguage(child, e);
			}
		}

		/// <summary>
		/// Load handler; the order inside it matters only because any throw ends the whole load.
		/// </summary>
		private void kml_options_load(object sender, System.EventArgs e) {
			try {
                // Captions are translated first, so the form keeps its translated text even if a
                // later settings read throws.
                LoadLanguage(this, new EventArgs());

				// These locals are reused for every read below; intValue holds text despite its
				// name, and each getter fills it by reference.
				string intValue			= string.Empty;
				string strValue			= string.Empty;
				string strRedValue		= string.Empty;
				string strGreenValue	= string.Empty;
				string strBlueValue		= string.Empty;
				string strFormat		= string.Empty;

				int intRedValue		= 0;
				int intGreenValue	= 0;
				int intBlueValue	= 0;

				// Markers

				Boolean bResult	= CALVERENRegistry.Instance.GetKmlExportMarkerType(ref intValue);
				// intValue is a string, so Convert.ToBoolean parses it as "True" or "False" in any
				// case; text such as "1" throws FormatException and ends the load, while null
				// gives false.
				kml_tag_markerdata_type_checkbox.Checked		= Convert.ToBoolean(intValue);

				bResult			= CALVERENRegistry.Instance.GetKmlExportMarkerSignal(ref intValue);
				kml_tag_markerdata_signal_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult		= CALVERENRegistry.Instance.GetKmlExportMarkerDepth(ref intValue);
				kml_tag_markerdata_depth_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportMarkerGain(ref intValue);
				kml_tag_markerdata_gain_checkbox.Checked	= Convert.ToBoolean(intValue);

				// Surveys

				bResult		= CALVERENRegistry.Instance.GetKmlExportSurveyMode(ref intValue);
				// Survey-group settings follow the same read-then-convert pattern; some checkbox
				// names differ from the setting they show, so match controls by the getter, not by
				// the name.
				kml_tag_loglocate_firmware_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult			= CALVERENRegistry.Instance.GetKmlExportSurveyFrequency(ref intValue);
				kml_options_log_sond_freq_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportSurveyLogId(ref intValue);
				kml_tag_loglocate_logid_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportSurveyVolume(ref intValue);
				kml_tag_loglocate_volume_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportSurveyBattery(ref intValue);
				kml_tag_loglocate_battery_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult			= CALVERENRegistry.Instance.GetKmlExportSurveySondeLine(ref intValue);
				kml_tag_loglocate_line_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportSurveyAccessoryType(ref intValue);
				kml_tag_loglocate_accessory_type_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportSurveyAntennaMode(ref intValue);
				kml_tag_loglocate_antennamenu_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult			= CALVERENRegistry.Instance.GetKmlExportSurveyLeftRightArrows(ref intValue);
				kml_tag_loglocate_leftarrow_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportSurveyCompassAngle(ref intValue);
				kml_tag_loglocate_compassangle_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportSurveyDepth(ref intValue);
				kml_tag_loglocate_depth_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportSurveyFaultFindSignal(ref intValue);
				kml_tag_loglocate_ffsignal_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportSurveyCurrent(ref intValue);
				kml_tag_loglocate_curr_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult			= CALVERENRegistry.Instance.GetKmlExportSurveyCdPhase(ref intValue);
				kml_tag_loglocate_cdphase_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportSurveySignalStrength(ref intValue);
				kml_tag_loglocate_signalstrength_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportSurveyGain(ref intValue);
				kml_tag_loglocate_gain_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult					= CALVERENRegistry.Instance.GetKmlExportSurveyGpsMode(ref intValue);
				kml_tag_loglocate_fw_checkbox.Checked	= Convert.ToBoolean(intValue);

				// DataLogs

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogMarkerMode(ref intValue);
				// Data-log settings; as above, the getter called on each line decides what the
				// checkbox shows, whatever the checkbox is named.
				kml_tag_datalog_marker_mode_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportDataLogAccessoryEnabled(ref intValue);
				kml_tag_datalog_accessory_enabled_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult				= CALVERENRegistry.Instance.GetKmlExportDataLogFfArrow(ref intValue);
				kml_tag_loglocate_ffdepth_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogUserWarning(ref intValue);
				kml_tag_loglocate_user_warning_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportDataLogStrikeAlertSounding(ref intValue);
				kml_tag_loglocate_sondevength_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogTemperature(ref intValue);
				kml_tag_loglocate_other_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult					= CALVERENRegistry.Instance.GetKmlExportDataLogDopStatus(ref intValue);
				kml_tag_datalog_dop_status_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportDataLogOverloadWarning(ref intValue);
				kml_tag_loglocate_othermenu_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult = CALVERENRegistry.Instance.GetKmlExportDataLogAudioIndication(ref intValue);
				kml_tag_loglocate_altmenu1_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportDataLogCdReset(ref intValue);
				kml_tag_loglocate_altmenu2_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportDataLogKeyStroke(ref intValue);
				kml_tag_loglocate_icon_options_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogMenuActive(ref intValue);
				kml_tag_log_gmk_inc_marker_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult									= CALVERENRegistry.Instance.GetKmlExportDataLogBluetoothEnabled(ref intValue);
				kml_tag_loglocate_surveydata_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult						= CALVERENRegistry.Instance.GetKmlExportDataLogSideStepActive(ref intValue);
				kml_tag_loglocate_warning_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogLanguage(ref intValue);
				kml_tag_loglocate_compassdata_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogDepthUnits(ref intValue);
				kml_tag_datalog_depth_units_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult							= CALVERENRegistry.Instance.GetKmlExportDataLogPowerSetting(ref intValue);
				kml_tag_datalog_power_setting_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult								= CALVERENRegistry.Instance.GetKmlExportDataLogCompassEnabled(ref intValue);
				kml_tag_loglocate_rightarrow_checkbox.Checked	= Convert.ToBoolean(intValue);

				// styles tags
				bResult = CALVERENRegistry.Instance.GetKmlTagFormat(ref strFormat);
				// String.Compare is case-sensitive, so only the exact text "FireFox" selects
				// radioButton6; any other value, including empty, selects radioButton7, so one of
				// the pair is always checked.
				if (String.Compare(strFormat, "FireFox") == 0) {
					radioButton6.Checked = true;
				}
				else {
					radioButton7.Checked = true;
				}

				bResult		= CALVERENRegistry.Instance.GetKmlTagHeaderColourRed(ref strRedValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagHeaderColourGreen(ref strGreenValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagHeaderColourBlue(ref strBlueValue);

				// Convert.ToInt32 on a string returns 0 for null but throws on empty or
				// non-numeric text, so each stored channel must be an integer string.
				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// Color.FromArgb throws ArgumentException if any channel is outside 0 to 255. The
				// chosen colour is copied to the label text and the text box background, so all
				// three show the same swatch.
				kml_tag_surveyheader_color_button.Color		= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				kml_tag_surveyheader_color_label.ForeColor	= kml_tag_surveyheader_color_button.Color;
				kml_tag_surveyheader_color_textbox.BackColor	= kml_tag_surveyheader_color_button.Color;

				bResult		= CALVERENRegistry.Instance.GetKmlTagLocateDataColourRed(ref strRedValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagLocateDataColourGreen(ref strGreenValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagLocateDataColourBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);


				// The located-data colour uses the same read, convert and mirror steps as the
				// header colour above.
				kml_tag_locatedata_color_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				kml_tag_locatedata_color_label.ForeColor	= kml_tag_locatedata_color_button.Color;
				kml_tag_locatedata_color_textbox.BackColor	= kml_tag_locatedata_color_button.Color;

				bResult		= CALVERENRegistry.Instance.GetKmlTagMarkerDataColourRed(ref strRedValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagMarkerDataColourGreen(ref strGreenValue);
				bResult		= CALVERENRegistry.Instance.GetKmlTagMarkerDataColourBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The marker-data colour is the third group handled the same way.
				kml_tag_markerdata_color_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				kml_tag_markerdata_color_label.ForeColor	= kml_tag_markerdata_color_button.Color;
				kml_tag_markerdata_color_textbox.BackColor	= kml_tag_markerdata_color_button.Color;

				string path = string.Empty;
				bResult = CALVERENRegistry.Instance.GetDataFolder(ref path);

				// The icon file path is the data folder with "\maps_icons.kml" appended, so a
				// folder value F becomes F\maps_icons.kml; the separator is added here and must
				// not end the stored folder.
				string iconsPath = path + "\\maps_icons.kml";
				// Runs before the icon name is looked up below, so whatever ReadIconXML puts in
				// place comes before that lookup.
				ReadIconXML(iconsPath);

				bResult						= CALVERENRegistry.Instance.GetKmlIconName(ref strValue);
				Icon_comboBox.SelectedIndex	= Icon_comboBox.Items.IndexOf(strValue);

				// find the correct one 
				foreach (ComboBoxItem cbi in Icon_comboBox.Items) {
					if (cbi.Text == strValue) {
						Icon_comboBox.SelectedItem = cbi;
						break;
					}
				}

				intValue = string.Empty;
				bResult						= CALVERENRegistry.Instance.GetKmlIconScale(ref intValue);
				// NumericUpDown.Value throws ArgumentOutOfRangeException if the stored number lies
				// outside the control's Minimum and Maximum.
				icon_opacity_numericUpDown.Value	= Convert.ToInt32(intValue);
				// The box shows the stored value divided by ten, so a stored 15 is shown as 1.5 in
				// the current culture's number format.
				textBox2.Text	= string.Format("{0}", ((float)icon_opacity_numericUpDown.Value / 10.0f));

				bResult					= CALVERENRegistry.Instance.GetKmlIconColourNormalRed(ref strRedValue);
				bResult					= CALVERENRegistry.Instance.GetKmlIconColourNormalGreen(ref strGreenValue);
				bResult					= CALVERENRegistry.Instance.GetKmlIconColourNormalBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The icon's normal colour is read, converted and mirrored like the tag colours.
				Icon_colour_normal_button.Color		= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				icon_colour_normal_label.ForeColor	= Icon_colour_normal_button.Color;
				icon_colour_normal_textbox.BackColor	= Icon_colour_normal_button.Color;

				bResult						= CALVERENRegistry.Instance.GetKmlIconColourHighlightRed(ref strRedValue);
				bResult						= CALVERENRegistry.Instance.GetKmlIconColourHighlightGreen(ref strGreenValue);
				bResult						= CALVERENRegistry.Instance.GetKmlIconColourHighlightBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The icon's highlight colour follows the same steps.
				Icon_colour_highlight_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				icon_colour_highlight_label.ForeColor	= Icon_colour_highlight_button.Color;
				icon_colour_highlight_textbox.BackColor	= Icon_colour_highlight_button.Color;

				bResult		= CALVERENRegistry.Instance.GetKmlLabelFormat(ref strFormat);
				// Only "Time" and "Chainage" are matched exactly; any other value, empty included,
				// falls through to radioButton3.
				if (String.Compare(strFormat, Constants.KML_LABEL_1) == 0) {
					radioButton1.Checked = true;
				}
				else if (String.Compare(strFormat, Constants.KML_LABEL_2) == 0) {
					radioButton2.Checked = true;
				}
				else {
					radioButton3.Checked = true;
				}

				intValue = string.Empty;
				bResult						= CALVERENRegistry.Instance.GetKmlLabelColourOpacity(ref intValue);
				// Opacity is shown only in the numeric control, with no companion text box, and is
				// subject to the same range rule as other Value assignments.
				label_opacity_numericUpDown.Value	= Convert.ToInt32(intValue);

				intValue = string.Empty;
				bResult					= CALVERENRegistry.Instance.GetKmlLabelScale(ref intValue);
				label_scale_numericUpDown.Value	= Convert.ToInt32(intValue);
				// As with the icon scale, a stored 8 is shown as 0.8.
				label_scale_textbox.Text	= string.Format("{0}", ((float)label_scale_numericUpDown.Value / 10.0f));

				bResult					= CALVERENRegistry.Instance.GetKmlLabelColourNormalRed(ref strRedValue);
				bResult					= CALVERENRegistry.Instance.GetKmlLabelColourNormalGreen(ref strGreenValue);
				bResult					= CALVERENRegistry.Instance.GetKmlLabelColourNormalBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The label's normal colour is read, converted and mirrored into its label and
				// text box.
				Label_colour_normal_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				label_colour_normal_label.ForeColor	= Label_colour_normal_button.Color;
				label_colour_normal_textBox.BackColor	= Label_colour_normal_button.Color;

				bResult						= CALVERENRegistry.Instance.GetKmlLabelColourHighlightRed(ref strRedValue);
				bResult						= CALVERENRegistry.Instance.GetKmlLabelColourHighlightGreen(ref strGreenValue);
				bResult						= CALVERENRegistry.Instance.GetKmlLabelColourHighlightBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The label's highlight colour follows the same steps.
				Label_colour_highlight_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				label_colour_highlight_label.ForeColor	= Label_colour_highlight_button.Color;
				label_colour_highlight_textBox.BackColor	= Label_colour_highlight_button.Color;

				bResult						= CALVERENRegistry.Instance.GetKmlDisplayLine(ref intValue);
				// This flag reuses intValue, which still holds the label scale text read above,
				// unless the getter writes it.
				enable_Lines_checkBox.Checked	= Convert.ToBoolean(intValue);

				// The two captions are greyed to match the lines checkbox at load time, so they
				// reflect the stored flag before any user change.
				line_width_label.Enabled	= enable_Lines_checkBox.Checked;
				line_colour_title_label.Enabled	= enable_Lines_checkBox.Checked;

				intValue = string.Empty;
				bResult						= CALVERENRegistry.Instance.GetKmlLineWidth(ref intValue);
				line_width_numericUpDown.Value	= Convert.ToInt32(intValue);
				// Unlike the scale fields, the line width is shown unscaled, so a stored 3 is
				// shown as 3.
				textBox4.Text	= string.Format("{0}", line_width_numericUpDown.Value);

				bResult					= CALVERENRegistry.Instance.GetKmlLineColourRed(ref strRedValue);
				bResult					= CALVERENRegistry.Instance.GetKmlLineColourGreen(ref strGreenValue);
				bResult					= CALVERENRegistry.Instance.GetKmlLineColourBlue(ref strBlueValue);

				intRedValue		= Convert.ToInt32(strRedValue);
				intGreenValue	= Convert.ToInt32(strGreenValue);
				intBlueValue	= Convert.ToInt32(strBlueValue);

				// The line colour is read, converted and mirrored like the other colours.
				line_colour_button.Color	= Color.FromArgb(intRedValue, intGreenValue, intBlueValue);
				line_colour_label.ForeColor	= line_colour_button.Color;
				line_colour_textBox.BackColor	= line_colour_button.Color;

				bResult						= CALVERENRegistry.Instance.GetKmlFilterDataLogs(ref intValue);
				// The two filter flags use the same "True"/"False" string parsing as the export
				// checkboxes.
				kml_options_filter_datalogs_checkbox.Checked	= Convert.ToBoolean(intValue);

				bResult									= CALVERENRegistry.Instance.GetKmlFilterSurveyMeasurements(ref intValue);
				kml_options_filter_survey_measurements_checkbox.Checked	= Convert.ToBoolean(intValue);

				strValue = string.Empty;
				// The stored precision is kept as text so it can be matched against the item tags
				// added below.
				bResult										= CALVERENRegistry.Instance.GetKmlFilterPrecision(ref strValue);
				string item;

				// Each precision item pairs translated display text with a fixed tag; the six tags
				// are "1", "2", "5", "10", "20" and "1000", and the stored value must equal one of
				// them to be selected.
				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_ALL");
				comboBox1.Items.Add(new ComboBoxItem(item, "1"));

				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_2M_PRECISION");
				comboBox1.Items.Add(new ComboBoxItem(item, "2"));

				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_5M_PRECISION");
				comboBox1.Items.Add(new ComboBoxItem(item, "5"));

				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_10M_PRECISION");
				comboBox1.Items.Add(new ComboBoxItem(item, "10"));

				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_20M_PRECISION");
				comboBox1.Items.Add(new ComboBoxItem(item, "20"));

				item	= LanguageData.Instance.GetTagFromName("UPLOADMEASUREMENTSFORM", "UPLOAD_MEASUREMENTS_FORM_1KM_PRECISION");
				// Items are added on each run of this handler, and the loop below selects the
				// first item whose tag matches.
				comboBox1.Items.Add(new ComboBoxItem(item, "1000"));

				foreach (ComboBoxItem cbi in comboBox1.Items) {
					// Tag is a string, so == compares the text; if nothing matches, comboBox1 keeps
					// no selection.
					if (cbi.Tag == strValue) {
						comboBox1.SelectedItem = cbi;
						break;
					}
				}

				intValue = string.Empty;
				bResult						= CALVERENRegistry.Instance.GetKmlFilterSatellites(ref intValue);
				// The satellite filter must convert to an integer and lie within the control's
				// range, or the load stops here.
				numericUpDown1.Value		= Convert.ToInt32(intValue);
				// The text box gets the raw stored string, not the converted number, so text such
				// as "04" would show as "04" while the numeric control shows 4.
				textBox3.Text	= intValue;

				intValue = string.Empty;
				bResult						= CALVERENRegistry.Instance.GetKmlFilterSample(ref intValue);
				// The sample filter is the last setting read; it goes through the same convert,
				// range check and raw-text copy as the satellite filter.
				kml_options_filter_sample_numeric.Value	= Convert.ToInt32(intValue);
				kml_options_filter_sample_textBox.Text	= intValue;
			}
			catch (Exception ex) {
				// Any failure above is logged under "Loading KML options" and swallowed, so the
				// form still opens with whatever had been filled before the throw.
				ExceptionLog.Instance.Write("Loading KML options", ex);
			}
		}
    }
}
