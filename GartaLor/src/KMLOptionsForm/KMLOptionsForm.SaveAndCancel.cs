/*
 * Copies the state of the KML options form's controls into the CALVERENRegistry singleton when
 * Save is clicked, and closes the form without writing anything when Cancel is clicked. The save
 * handler goes through the Export tab checkboxes, then the Appearance tab radio buttons, colours
 * and numeric fields, then the Filter tab. Every value is turned into a string before it is passed
 * to its setter. All writes run in one try block, in order, so a failure part way through leaves
 * the earlier values stored and the later ones unchanged.
 */
using System;
using System.Windows.Forms;
using LanmeTix.OptionsForm;

namespace GartaLor.KMLOptionsForm
{
    using CALVERENRegistry = GartaLor.CALVERENRegistry.CALVERENRegistry;
    using ExceptionLog = GartaLor.ExceptionLog.ExceptionLog;

    public partial class KMLOptionsForm : System.Windows.Forms.Form
    {
        #region Event Handlers
        // Save
        private void SaveButton_Click(Object sender, System.EventArgs e)
        {
            // If any setter or conversion throws, the remaining setters are skipped and the values
            // already written stay written. Close is then not reached, so the dialog stays open,
            // and the exception is logged by the catch below.
            try
            {
                // szValue is reused for each checkbox. Each Checked state becomes "True" or
                // "False" through bool.ToString, so the registry receives those words rather than
                // 1 or 0.
                string szValue = string.Empty;
                // KML export markers - Export Tab
                szValue = kml_tag_markerdata_type_checkbox.Checked.ToString();
                // The setter called, not the checkbox name, decides which registry entry receives
                // a value, so keep each control read and its setter call together when reordering.
                bool success1 = CALVERENRegistry.Instance.SetKmlExportMarkerType(szValue);
                szValue = kml_tag_markerdata_signal_checkbox.Checked.ToString();
                bool success2 = CALVERENRegistry.Instance.SetKmlExportMarkerSignal(szValue);
                szValue = kml_tag_markerdata_depth_checkbox.Checked.ToString();
                bool success3 = CALVERENRegistry.Instance.SetKmlExportMarkerDepth(szValue);
                szValue = kml_tag_markerdata_gain_checkbox.Checked.ToString();
                bool success4 = CALVERENRegistry.Instance.SetKmlExportMarkerGain(szValue);
                // KML export survey - Export Tab
                szValue = kml_tag_loglocate_firmware_checkbox.Checked.ToString();
                // In the survey group the control names do not track the setters closely:
                // kml_tag_loglocate_firmware_checkbox feeds SetKmlExportSurveyMode and
                // kml_tag_loglocate_fw_checkbox feeds SetKmlExportSurveyGpsMode, so check the
                // setter before moving or renaming a control.
                bool success5 = CALVERENRegistry.Instance.SetKmlExportSurveyMode(szValue);
                szValue = kml_options_log_sond_freq_checkbox.Checked.ToString();
                bool success6 = CALVERENRegistry.Instance.SetKmlExportSurveyFrequency(szValue);
                szValue = kml_tag_loglocate_logid_checkbox.Checked.ToString();
                bool success7 = CALVERENRegistry.Instance.SetKmlExportSurveyLogId(szValue);
                szValue = kml_tag_loglocate_volume_checkbox.Checked.ToString();
                bool success8 = CALVERENRegistry.Instance.SetKmlExportSurveyVolume(szValue);
                szValue = kml_tag_loglocate_battery_checkbox.Checked.ToString();
                bool success9 = CALVERENRegistry.Instance.SetKmlExportSurveyBattery(szValue);
                szValue = kml_tag_loglocate_line_checkbox.Checked.ToString();
                bool success10 = CALVERENRegistry.Instance.SetKmlExportSurveySondeLine(szValue);
                szValue = kml_tag_loglocate_accessory_type_checkbox.Checked.ToString();
                bool success11 = CALVERENRegistry.Instance.SetKmlExportSurveyAccessoryType(szValue);
                szValue = kml_tag_loglocate_antennamenu_checkbox.Checked.ToString();
                bool success12 = CALVERENRegistry.Instance.SetKmlExportSurveyAntennaMode(szValue);
                szValue = kml_tag_loglocate_leftarrow_checkbox.Checked.ToString();
                bool success13 = CALVERENRegistry.Instance.SetKmlExportSurveyLeftRightArrows(szValue);
                szValue = kml_tag_loglocate_compassangle_checkbox.Checked.ToString();
                bool success14 = CALVERENRegistry.Instance.SetKmlExportSurveyCompassAngle(szValue);
                szValue = kml_tag_loglocate_depth_checkbox.Checked.ToString();
                bool success15 = CALVERENRegistry.Instance.SetKmlExportSurveyDepth(szValue);
                szValue = kml_tag_loglocate_ffsignal_checkbox.Checked.ToString();
                bool success16 = CALVERENRegistry.Instance.SetKmlExportSurveyFaultFindSignal(szValue);
                szValue = kml_tag_loglocate_curr_checkbox.Checked.ToString();
                bool success17 = CALVERENRegistry.Instance.SetKmlExportSurveyCurrent(szValue);
                szValue = kml_tag_loglocate_cdphase_checkbox.Checked.ToString();
                bool success18 = CALVERENRegistry.Instance.SetKmlExportSurveyCdPhase(szValue);
                szValue = kml_tag_loglocate_signalstrength_checkbox.Checked.ToString();
                bool success19 = CALVERENRegistry.Instance.SetKmlExportSurveySignalStrength(szValue);
                szValue = kml_tag_loglocate_gain_checkbox.Checked.ToString();
                bool success20 = CALVERENRegistry.Instance.SetKmlExportSurveyGain(szValue);
                szValue = kml_tag_loglocate_fw_checkbox.Checked.ToString();
                bool success21 = CALVERENRegistry.Instance.SetKmlExportSurveyGpsMode(szValue);
                // KML export data log - Export Tab
                szValue = kml_tag_datalog_marker_mode_checkbox.Checked.ToString();
                // The data log group follows the same pattern. For example,
                // kml_tag_loglocate_sondevength_checkbox feeds
                // SetKmlExportDataLogStrikeAlertSounding and kml_tag_loglocate_other_checkbox
                // feeds SetKmlExportDataLogTemperature.
                bool success22 = CALVERENRegistry.Instance.SetKmlExportDataLogMarkerMode(szValue);
                szValue = kml_tag_datalog_accessory_enabled_checkbox.Checked.ToString();
                bool success23 = CALVERENRegistry.Instance.SetKmlExportDataLogAccessoryEnabled(szValue);
                szValue = kml_tag_loglocate_ffdepth_checkbox.Checked.ToString();
                bool success24 = CALVERENRegistry.Instance.SetKmlExportDataLogFfArrow(szValue);
                szValue = kml_tag_loglocate_user_warning_checkbox.Checked.ToString();
                bool success25 = CALVERENRegistry.Instance.SetKmlExportDataLogUserWarning(szValue);
                szValue = kml_tag_loglocate_sondevength_checkbox.Checked.ToString();
                bool success26 = CALVERENRegistry.Instance.SetKmlExportDataLogStrikeAlertSounding(szValue);
                szValue = kml_tag_loglocate_other_checkbox.Checked.ToString();
                bool success27 = CALVERENRegistry.Instance.SetKmlExportDataLogTemperature(szValue);
                szValue = kml_tag_datalog_dop_status_checkbox.Checked.ToString();
                bool success28 = CALVERENRegistry.Instance.SetKmlExportDataLogDopStatus(szValue);
                szValue = kml_tag_loglocate_othermenu_checkbox.Checked.ToString();
                bool success29 = CALVERENRegistry.Instance.SetKmlExportDataLogOverloadWarning(szValue);
                szValue = kml_tag_loglocate_altmenu1_checkbox.Checked.ToString();
                bool success30 = CALVERENRegistry.Instance.SetKmlExportDataLogAudioIndication(szValue);
                szValue = kml_tag_loglocate_altmenu2_checkbox.Checked.ToString();
                bool success31 = CALVERENRegistry.Instance.SetKmlExportDataLogCdReset(szValue);
                szValue = kml_tag_loglocate_icon_options_checkbox.Checked.ToString();
                bool success32 = CALVERENRegistry.Instance.SetKmlExportDataLogKeyStroke(szValue);
                szValue = kml_tag_log_gmk_inc_marker_checkbox.Checked.ToString();
                bool success33 = CALVERENRegistry.Instance.SetKmlExportDataLogMenuActive(szValue);
                szValue = kml_tag_loglocate_surveydata_checkbox.Checked.ToString();
                bool success34 = CALVERENRegistry.Instance.SetKmlExportDataLogBluetoothEnabled(szValue);
                szValue = kml_tag_loglocate_warning_checkbox.Checked.ToString();
                bool success35 = CALVERENRegistry.Instance.SetKmlExportDataLogSideStepActive(szValue);
                szValue = kml_tag_loglocate_compassdata_checkbox.Checked.ToString();
                bool success36 = CALVERENRegistry.Instance.SetKmlExportDataLogLanguage(szValue);
                szValue = kml_tag_datalog_depth_units_checkbox.Checked.ToString();
                bool success37 = CALVERENRegistry.Instance.SetKmlExportDataLogDepthUnits(szValue);
                szValue = kml_tag_datalog_power_setting_checkbox.Checked.ToString();
                bool success38 = CALVERENRegistry.Instance.SetKmlExportDataLogPowerSetting(szValue);
                szValue = kml_tag_loglocate_rightarrow_checkbox.Checked.ToString();
                bool success39 = CALVERENRegistry.Instance.SetKmlExportDataLogCompassEnabled(szValue);
                // KML tag - Appearance Tab
                if (radioButton6.Checked == true)
                {
                    // Only radioButton6 decides the tag format. When it is checked KML_TAG_1 is
                    // written; otherwise KML_TAG_0 is written, whichever other button is selected.
                    bool success40 = CALVERENRegistry.Instance.SetKmlTagFormat(Constants.KML_TAG_1);
                }
                else
                {
                    bool success41 = CALVERENRegistry.Instance.SetKmlTagFormat(Constants.KML_TAG_0);
                }
                // Each colour is stored as three separate decimal strings taken from the text
                // box's BackColor, one per channel in the range 0 to 255. A back colour of (255,
                // 128, 0) writes "255", "128" and "0", and the alpha channel is not saved.
                bool success42 = CALVERENRegistry.Instance.SetKmlTagColourHeaderRed(kml_tag_surveyheader_color_textbox.BackColor.R.ToString());
                bool success43 = CALVERENRegistry.Instance.SetKmlTagColourHeaderGreen(kml_tag_surveyheader_color_textbox.BackColor.G.ToString());
                bool success44 = CALVERENRegistry.Instance.SetKmlTagColourHeaderBlue(kml_tag_surveyheader_color_textbox.BackColor.B.ToString());
                bool success45 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataRed(kml_tag_locatedata_color_textbox.BackColor.R.ToString());
                bool success46 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataGreen(kml_tag_locatedata_color_textbox.BackColor.G.ToString());
                bool success47 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataBlue(kml_tag_locatedata_color_textbox.BackColor.B.ToString());
                bool success48 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataRed(kml_tag_markerdata_color_textbox.BackColor.R.ToString());
                bool success49 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataGreen(kml_tag_markerdata_color_textbox.BackColor.G.ToString());
                bool success50 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataBlue(kml_tag_markerdata_color_textbox.BackColor.B.ToString());
                // KML icon - Appearance Tab
                bool success51 = CALVERENRegistry.Instance.SetKmlIconScale(icon_opacity_numericUpDown.Value.ToString());
                // The icon colours use the same per-channel pattern. The icon scale written just
                // above is read from icon_opacity_numericUpDown.
                bool success52 = CALVERENRegistry.Instance.SetKmlIconColourNormalRed(icon_colour_normal_textbox.BackColor.R.ToString());
                bool success53 = CALVERENRegistry.Instance.SetKmlIconColourNormalGreen(icon_colour_normal_textbox.BackColor.G.ToString());
                bool success54 = CALVERENRegistry.Instance.SetKmlIconColourNormalBlue(icon_colour_normal_textbox.BackColor.B.ToString());
                bool success55 = CALVERENRegistry.Instance.SetKmlIconColourHighlightRed(icon_colour_highlight_textbox.BackColor.R.ToString());
                bool success56 = CALVERENRegistry.Instance.SetKmlIconColourHighlightGreen(icon_colour_highlight_textbox.BackColor.G.ToString());
                bool success57 = CALVERENRegistry.Instance.SetKmlIconColourHighlightBlue(icon_colour_highlight_textbox.BackColor.B.ToString());
                // KML label - Appearance Tab
                if (radioButton1.Checked == true)
                {
                    // The label format is chosen in order: radioButton1 first, then radioButton2.
                    // If neither is checked, KML_LABEL_3 is written, so a format is always saved.
                    bool success58 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_1);
                }
                else if (radioButton2.Checked == true)
                {
                    bool success59 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_2);
                }
                else
                {
                    bool success60 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_3);
                }
                // NumericUpDown.Value is a decimal whose ToString uses the current culture, so 1.5
                // is stored as "1.5" or "1,5" depending on the machine's settings. Code that reads
                // these entries back has to parse them the same way.
                bool success61 = CALVERENRegistry.Instance.SetKmlLabelColourOpacity(label_opacity_numericUpDown.Value.ToString());
                bool success62 = CALVERENRegistry.Instance.SetKmlLabelScale(label_scale_numericUpDown.Value.ToString());
                bool success63 = CALVERENRegistry.Instance.SetKmlLabelColourNormalRed(label_colour_normal_textBox.BackColor.R.ToString());
                bool success64 = CALVERENRegistry.Instance.SetKmlLabelColourNormalGreen(label_colour_normal_textBox.BackColor.G.ToString());
                bool success65 = CALVERENRegistry.Instance.SetKmlLabelColourNormalBlue(label_colour_normal_textBox.BackColor.B.ToString());
                bool success66 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightRed(label_colour_highlight_textBox.BackColor.R.ToString());
                bool success67 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightGreen(label_colour_highlight_textBox.BackColor.G.ToString());
                bool success68 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightBlue(label_colour_highlight_textBox.BackColor.B.ToString());
                // KML Line - Appearance Tab
                szValue = enable_Lines_checkBox.Checked.ToString();
                // The line display flag uses the same "True"/"False" text as the checkboxes. Width
                // and colour are saved whether or not lines are enabled.
                bool success69 = CALVERENRegistry.Instance.SetKmlDisplayLine(szValue);
                bool success70 = CALVERENRegistry.Instance.SetKmlLineWidth(line_width_numericUpDown.Value.ToString());
                bool success71 = CALVERENRegistry.Instance.SetKmlLineColourRed(line_colour_textBox.BackColor.R.ToString());
                bool success72 = CALVERENRegistry.Instance.SetKmlLineColourGreen(line_colour_textBox.BackColor.G.ToString());
                bool success73 = CALVERENRegistry.Instance.SetKmlLineColourBlue(line_colour_textBox.BackColor.B.ToString());
                // KML Data log filtering - Filter Tab
                szValue = kml_options_filter_datalogs_checkbox.Checked.ToString();
                // Both filter flags are written before the precision combo box is read, so they
                // persist even if the lookup below throws.
                bool s74 = CALVERENRegistry.Instance.SetKmlFilterDataLogs(szValue);
                // KML Survey measurements filtering - Filter Tab
                szValue = kml_options_filter_survey_measurements_checkbox.Checked.ToString();
                bool success75 = CALVERENRegistry.Instance.SetKmlFilterSurveyMeasurements(szValue);
                // SelectedItem is null when nothing is selected, and then item.Tag throws a
                // NullReferenceException. An entry that is not a ComboBoxItem makes the cast throw
                // an InvalidCastException instead. In either case the precision, satellite and
                // sample filters are not written and the form stays open.
                ComboBoxItem item = (ComboBoxItem)comboBox1.SelectedItem;
                // KML GPS precision filtering - Filter Tab
                bool success76 = CALVERENRegistry.Instance.SetKmlFilterPrecision(item.Tag);
                // KML GPS minimum number of satillites filtering - Filter Tab
                bool success77 = CALVERENRegistry.Instance.SetKmlFilterSatellites(numericUpDown1.Value.ToString());
                // KML GPS sample distance filtering - Filter Tab
                bool success78 = CALVERENRegistry.Instance.SetKmlFilterSample(kml_options_filter_sample_numeric.Value.ToString());
                // Close is reached whenever no exception occurred, whatever bool the setters
                // returned.
                Close();
            }
            catch (Exception iE)
            {
                // The exception is logged under Constants.LOG_CLASS. Nothing is shown to the user,
                // and values written before the failure are not undone.
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
            }
        }
        
        /// <summary>
        /// Cancel writes nothing to the registry, so the stored settings stay as they were last
        /// saved, whatever was changed on the controls.
        /// </summary>
        private void CancelButton_Click(Object sender, System.EventArgs e)
        {
            try
            {
                // Close sits inside a try, as in the save handler, so an exception raised while
                // closing is logged instead of escaping the click handler.
                Close();
            }
            catch (Exception iE)
            {
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
            }
        }
        #endregion Event Handlers
    }
}
