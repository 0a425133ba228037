using System;
using System.Windows.Forms;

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
            // Each setting is written as soon as it is read. An exception here skips the rest of
            // the writes and leaves the dialog open, but writes already made stay stored.
            try
            {
                // Check boxes are saved as bool.ToString() text, so the stored values are "True"
                // or "False".
                string szValue = string.Empty;
                // KML export markers - Export Tab
                szValue = c265e2fbe7a70d344d49977f97e9aba42.Checked.ToString();
                bool success1 = CALVERENRegistry.Instance.SetKmlExportMarkerType(szValue);
                szValue = cc30ce2f474d07eed90392dee96dfc0e4.Checked.ToString();
                bool success2 = CALVERENRegistry.Instance.SetKmlExportMarkerSignal(szValue);
                szValue = c29c159c692612b4c52930fc17261e6a9.Checked.ToString();
                bool success3 = CALVERENRegistry.Instance.SetKmlExportMarkerDepth(szValue);
                szValue = cf04ab5eed9d9937c48d82eed32fb8f6f.Checked.ToString();
                bool success4 = CALVERENRegistry.Instance.SetKmlExportMarkerGain(szValue);
                // KML export survey - Export Tab
                szValue = c99e3e791365ed59b781ed86dd282a1ba.Checked.ToString();
                bool success5 = CALVERENRegistry.Instance.SetKmlExportSurveyMode(szValue);
                szValue = c3e9adb227db6e9294eeff2c0626ec1e0.Checked.ToString();
                bool success6 = CALVERENRegistry.Instance.SetKmlExportSurveyFrequency(szValue);
                szValue = c553429cf57306d4bbcdaf73a29bc58ae.Checked.ToString();
                bool success7 = CALVERENRegistry.Instance.SetKmlExportSurveyLogId(szValue);
                szValue = c9a386ed1e3b919a1ffed8efc06dc0308.Checked.ToString();
                bool success8 = CALVERENRegistry.Instance.SetKmlExportSurveyVolume(szValue);
                szValue = ccb4bf88da9cd3e6fac3082bd8e52a62f.Checked.ToString();
                bool success9 = CALVERENRegistry.Instance.SetKmlExportSurveyBattery(szValue);
                szValue = c53262f81691b182522cbd185eb987e1c.Checked.ToString();
                bool success10 = CALVERENRegistry.Instance.SetKmlExportSurveySondeLine(szValue);
                szValue = cb4eed74dd55ab2633f5cd0239c12315c.Checked.ToString();
                bool success11 = CALVERENRegistry.Instance.SetKmlExportSurveyAccessoryType(szValue);
                szValue = c5df7121b12da0ef9e44653d6e039ab06.Checked.ToString();
                bool success12 = CALVERENRegistry.Instance.SetKmlExportSurveyAntennaMode(szValue);
                szValue = c472efa261f357b844ddd57903b0e4dfe.Checked.ToString();
                bool success13 = CALVERENRegistry.Instance.SetKmlExportSurveyLeftRightArrows(szValue);
                szValue = c5d8381c8a946356795c17b21e7556bb8.Checked.ToString();
                bool success14 = CALVERENRegistry.Instance.SetKmlExportSurveyCompassAngle(szValue);
                szValue = c5b6129ea0f038a52d4c241f9a44c254f.Checked.ToString();
                bool success15 = CALVERENRegistry.Instance.SetKmlExportSurveyDepth(szValue);
                szValue = c70734a9802836388345e14af70282ef9.Checked.ToString();
                bool success16 = CALVERENRegistry.Instance.SetKmlExportSurveyFaultFindSignal(szValue);
                szValue = c334b7f5d4e774f0ec36e4681144a9988.Checked.ToString();
                bool success17 = CALVERENRegistry.Instance.SetKmlExportSurveyCurrent(szValue);
                szValue = c3eeacf938bc4c81fe35ad1290c1e9f9c.Checked.ToString();
                bool success18 = CALVERENRegistry.Instance.SetKmlExportSurveyCdPhase(szValue);
                szValue = c1040f812d4ac5b1d7d1ef199e3c6afc3.Checked.ToString();
                bool success19 = CALVERENRegistry.Instance.SetKmlExportSurveySignalStrength(szValue);
                szValue = ceeda13bf9730a1b534611a98b874ae8c.Checked.ToString();
                bool success20 = CALVERENRegistry.Instance.SetKmlExportSurveyGain(szValue);
                szValue = cbc6f7aaa9850d902006521ed9d655467.Checked.ToString();
                bool success21 = CALVERENRegistry.Instance.SetKmlExportSurveyGpsMode(szValue);
                // KML export data log - Export Tab
                szValue = cf2ba0d6a4e7b5b8c27762c33635e7827.Checked.ToString();
                bool success22 = CALVERENRegistry.Instance.SetKmlExportDataLogMarkerMode(szValue);
                szValue = cfdd89233d54cd27215bdfca1f9c834ca.Checked.ToString();
                bool success23 = CALVERENRegistry.Instance.SetKmlExportDataLogAccessoryEnabled(szValue);
                szValue = c78440aedd2838a6b2b59239977c09ea4.Checked.ToString();
                bool success24 = CALVERENRegistry.Instance.SetKmlExportDataLogFfArrow(szValue);
                szValue = c152d5b0615aae696f8d0eb4f7aca7036.Checked.ToString();
                bool success25 = CALVERENRegistry.Instance.SetKmlExportDataLogUserWarning(szValue);
                szValue = ce156822f6409a830a424a1639511c662.Checked.ToString();
                bool success26 = CALVERENRegistry.Instance.SetKmlExportDataLogStrikeAlertSounding(szValue);
                szValue = c6bcda031f3c2936ae5403ba42f70cd29.Checked.ToString();
                bool success27 = CALVERENRegistry.Instance.SetKmlExportDataLogTemperature(szValue);
                szValue = ced11efe88300bb2978518760e57d4cb3.Checked.ToString();
                bool success28 = CALVERENRegistry.Instance.SetKmlExportDataLogDopStatus(szValue);
                szValue = c8d556b09fe45acc5136c8abad6a6d560.Checked.ToString();
                bool success29 = CALVERENRegistry.Instance.SetKmlExportDataLogOverloadWarning(szValue);
                szValue = c5a87fdc87c93263bfe64ac7412cb90a2.Checked.ToString();
                bool success30 = CALVERENRegistry.Instance.SetKmlExportDataLogAudioIndication(szValue);
                szValue = c07960870653b6e88608ee6ac8471166e.Checked.ToString();
                bool success31 = CALVERENRegistry.Instance.SetKmlExportDataLogCdReset(szValue);
                szValue = c08b7137634d748deaaced650e613eea2.Checked.ToString();
                bool success32 = CALVERENRegistry.Instance.SetKmlExportDataLogKeyStroke(szValue);
                szValue = c5c20da23a845a5b3c6ddcb44439ff128.Checked.ToString();
                bool success33 = CALVERENRegistry.Instance.SetKmlExportDataLogMenuActive(szValue);
                szValue = cef00d17bced2c3c45d871d59ed902d8d.Checked.ToString();
                bool success34 = CALVERENRegistry.Instance.SetKmlExportDataLogBluetoothEnabled(szValue);
                szValue = c34cdfd9f7cf4d311b8fa3307e73241dd.Checked.ToString();
                bool success35 = CALVERENRegistry.Instance.SetKmlExportDataLogSideStepActive(szValue);
                szValue = c2728e07a441459232c484eddf76ad107.Checked.ToString();
                bool success36 = CALVERENRegistry.Instance.SetKmlExportDataLogLanguage(szValue);
                szValue = c6c815b7c6be06763ec43c5c364660ab1.Checked.ToString();
                bool success37 = CALVERENRegistry.Instance.SetKmlExportDataLogDepthUnits(szValue);
                szValue = c0143b8425ec5347135ef78afec27462b.Checked.ToString();
                bool success38 = CALVERENRegistry.Instance.SetKmlExportDataLogPowerSetting(szValue);
                szValue = caf6ece119db9b30e97c758c28fcf4fa3.Checked.ToString();
                bool success39 = CALVERENRegistry.Instance.SetKmlExportDataLogCompassEnabled(szValue);
                // KML tag - Appearance Tab
                if (c46a54b125be424aad8fe7541228d4988.Checked == true)
                {
                    // The tag format is binary: ticked stores KML_TAG_1, unticked stores
                    // KML_TAG_0.
                    bool success40 = CALVERENRegistry.Instance.SetKmlTagFormat(Constants.KML_TAG_1);
                }
                else
                {
                    bool success41 = CALVERENRegistry.Instance.SetKmlTagFormat(Constants.KML_TAG_0);
                }
                // Each colour is stored as three separate byte components in decimal text (0 to
                // 255). For example, BackColor (255, 128, 0) is stored as "255", "128" and "0".
                bool success42 = CALVERENRegistry.Instance.SetKmlTagColourHeaderRed(cd7577b7f2c98d9adb36ae2729599652e.BackColor.R.ToString());
                bool success43 = CALVERENRegistry.Instance.SetKmlTagColourHeaderGreen(cd7577b7f2c98d9adb36ae2729599652e.BackColor.G.ToString());
                bool success44 = CALVERENRegistry.Instance.SetKmlTagColourHeaderBlue(cd7577b7f2c98d9adb36ae2729599652e.BackColor.B.ToString());
                bool success45 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataRed(c5037c8fb63e020e004f990821aec3fa0.BackColor.R.ToString());
                bool success46 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataGreen(c5037c8fb63e020e004f990821aec3fa0.BackColor.G.ToString());
                bool success47 = CALVERENRegistry.Instance.SetKmlTagColourLocateDataBlue(c5037c8fb63e020e004f990821aec3fa0.BackColor.B.ToString());
                bool success48 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataRed(ce80ab655c83498c23ff96741334920f8.BackColor.R.ToString());
                bool success49 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataGreen(ce80ab655c83498c23ff96741334920f8.BackColor.G.ToString());
                bool success50 = CALVERENRegistry.Instance.SetKmlTagColourMarkerDataBlue(ce80ab655c83498c23ff96741334920f8.BackColor.B.ToString());
                // KML icon - Appearance Tab
                bool success51 = CALVERENRegistry.Instance.SetKmlIconScale(c6a2bed0afff3a9e491ae21bb1694df13.Value.ToString());
                bool success52 = CALVERENRegistry.Instance.SetKmlIconColourNormalRed(ce31fe5896e9a649b21ceb86313edcfce.BackColor.R.ToString());
                bool success53 = CALVERENRegistry.Instance.SetKmlIconColourNormalGreen(ce31fe5896e9a649b21ceb86313edcfce.BackColor.G.ToString());
                bool success54 = CALVERENRegistry.Instance.SetKmlIconColourNormalBlue(ce31fe5896e9a649b21ceb86313edcfce.BackColor.B.ToString());
                bool success55 = CALVERENRegistry.Instance.SetKmlIconColourHighlightRed(c1109f9c99e251d5cfbb2a870cc0a57f4.BackColor.R.ToString());
                bool success56 = CALVERENRegistry.Instance.SetKmlIconColourHighlightGreen(c1109f9c99e251d5cfbb2a870cc0a57f4.BackColor.G.ToString());
                bool success57 = CALVERENRegistry.Instance.SetKmlIconColourHighlightBlue(c1109f9c99e251d5cfbb2a870cc0a57f4.BackColor.B.ToString());
                // KML label - Appearance Tab
                if (c3377b0343ae7e94f858bd1e60a7aa027.Checked == true)
                {
                    // The first ticked label option wins.
                    bool success58 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_1);
                }
                else if (c14abeaeddea3bd6fd61223879b99ec0a.Checked == true)
                {
                    bool success59 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_2);
                }
                else
                {
                    // KML_LABEL_3 is stored whenever neither of the first two options is ticked,
                    // so one label format is always saved.
                    bool success60 = CALVERENRegistry.Instance.SetKmlLabelFormat(Constants.KML_LABEL_3);
                }
                bool success61 = CALVERENRegistry.Instance.SetKmlLabelColourOpacity(c4559a93b56807d58c87763a7f442260a.Value.ToString());
                bool success62 = CALVERENRegistry.Instance.SetKmlLabelScale(ccbb1c40e72dde5bfb7fa7d6a6cfe03ca.Value.ToString());
                bool success63 = CALVERENRegistry.Instance.SetKmlLabelColourNormalRed(c9f058ee93a5e91c0735a836e4059f933.BackColor.R.ToString());
                bool success64 = CALVERENRegistry.Instance.SetKmlLabelColourNormalGreen(c9f058ee93a5e91c0735a836e4059f933.BackColor.G.ToString());
                bool success65 = CALVERENRegistry.Instance.SetKmlLabelColourNormalBlue(c9f058ee93a5e91c0735a836e4059f933.BackColor.B.ToString());
                bool success66 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightRed(cafc569b26f33bf34fe26561ef8bf5b20.BackColor.R.ToString());
                bool success67 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightGreen(cafc569b26f33bf34fe26561ef8bf5b20.BackColor.G.ToString());
                bool success68 = CALVERENRegistry.Instance.SetKmlLabelColourHighlightBlue(cafc569b26f33bf34fe26561ef8bf5b20.BackColor.B.ToString());
                // KML Line - Appearance Tab
                szValue = ccf1b4b4bf760009623334933797a6807.Checked.ToString();
                // The line on/off flag is stored separately from the width and colour, so the
                // width and colour are kept even when the line is switched off.
                bool success69 = CALVERENRegistry.Instance.SetKmlDisplayLine(szValue);
                bool success70 = CALVERENRegistry.Instance.SetKmlLineWidth(c23232bcf5181f8b707a71b232ee7e8ce.Value.ToString());
                bool success71 = CALVERENRegistry.Instance.SetKmlLineColourRed(c59fc9129a47a5bc966861ffe6636d4e8.BackColor.R.ToString());
                bool success72 = CALVERENRegistry.Instance.SetKmlLineColourGreen(c59fc9129a47a5bc966861ffe6636d4e8.BackColor.G.ToString());
                bool success73 = CALVERENRegistry.Instance.SetKmlLineColourBlue(c59fc9129a47a5bc966861ffe6636d4e8.BackColor.B.ToString());
                // KML Data log filtering - Filter Tab
                szValue = c308faa1906f77e886a24f506d55abd37.Checked.ToString();
                bool s74 = CALVERENRegistry.Instance.SetKmlFilterDataLogs(szValue);
                // KML Survey measurements filtering - Filter Tab
                szValue = cb01181fa21d2a93961e53c4d076338c7.Checked.ToString();
                bool success75 = CALVERENRegistry.Instance.SetKmlFilterSurveyMeasurements(szValue);
                // If SelectedItem is not a ComboBoxItem, the cast throws. If nothing is selected,
                // item is null and item.Tag throws. Either exception goes to the catch below
                // before the last three filters are written.
                ComboBoxItem item = (ComboBoxItem)c90787af5e30c378d465c67b7a7fbe475.SelectedItem;
                // KML GPS precision filtering - Filter Tab
                bool success76 = CALVERENRegistry.Instance.SetKmlFilterPrecision(item.Tag);
                // KML GPS minimum number of satillites filtering - Filter Tab
                bool success77 = CALVERENRegistry.Instance.SetKmlFilterSatellites(cda9dc4bc2faba640d8001ebed5233dd2.Value.ToString());
                // KML GPS sample distance filtering - Filter Tab
                bool success78 = CALVERENRegistry.Instance.SetKmlFilterSample(cf5e3486bef1446196044efbd6029192b.Value.ToString());
                // The dialog closes only after every write has returned without throwing.
                Close();
            }
            catch (Exception iE)
            {
                // The failure is only logged. The dialog stays open and earlier writes are not
                // rolled back.
                ExceptionLog.Instance.Write(Constants.LOG_CLASS, iE);
            }
        }
        
        /// <summary>
        /// Closes without writing anything, so the stored settings keep their previous values.
        /// </summary>
        private void CancelButton_Click(Object sender, System.EventArgs e)
        {
            try
            {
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
