using System;
using System.Drawing;
using System.Windows.Forms;

namespace GartaLor.KMLOptionsForm
{
   public partial class KMLOptionsForm : Form
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>
      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          this.bixCancel = new System.Windows.Forms.Button();
          this.bixOk = new System.Windows.Forms.Button();
          this.tlpMain = new System.Windows.Forms.ToolTip(this.components);
          this.tpgMain = new System.Windows.Forms.TabPage();
          this.grbMainTextSize = new System.Windows.Forms.GroupBox();
          this.label_colour_highlight_textBox = new System.Windows.Forms.Button();
          this.label_colour_highlight_label = new System.Windows.Forms.Label();
          this.grbMainTextColorMode = new System.Windows.Forms.GroupBox();
          this.label_colour_normal_textBox = new System.Windows.Forms.Button();
          this.label_colour_normal_label = new System.Windows.Forms.Label();
          this.rbnMainTextColorModeUsed = new System.Windows.Forms.GroupBox();
          this.lblMainTextColorModeStyle3 = new System.Windows.Forms.Label();
          this.label_scale_textbox = new System.Windows.Forms.Label();
          this.label_scale_numericUpDown = new System.Windows.Forms.TrackBar();
          this.grpMainTextV = new System.Windows.Forms.GroupBox();
          this.radioButton2 = new System.Windows.Forms.RadioButton();
          this.radioButton3 = new System.Windows.Forms.RadioButton();
          this.radioButton1 = new System.Windows.Forms.RadioButton();
          this.grpMainTextC = new System.Windows.Forms.GroupBox();
          this.label_opacity_numericUpDown = new System.Windows.Forms.TrackBar();
          this.tpgBackColour = new System.Windows.Forms.TabPage();
          this.grbMainTextColorModeSub = new System.Windows.Forms.GroupBox();
          this.icon_colour_highlight_textbox = new System.Windows.Forms.Button();
          this.icon_colour_highlight_label = new System.Windows.Forms.Label();
          this.grpMainTextBColorMode = new System.Windows.Forms.GroupBox();
          this.icon_colour_normal_textbox = new System.Windows.Forms.Button();
          this.icon_colour_normal_label = new System.Windows.Forms.Label();
          this.grpMainTextBOpacity = new System.Windows.Forms.GroupBox();
          this.lblBOpacityTitle = new System.Windows.Forms.Label();
          this.textBox2 = new System.Windows.Forms.Label();
          this.icon_opacity_numericUpDown = new System.Windows.Forms.TrackBar();
          this.grbMainTextMainColor = new System.Windows.Forms.GroupBox();
          this.grpMainTextMainColor = new System.Windows.Forms.PictureBox();
          this.Icon_comboBox = new System.Windows.Forms.ComboBox();
          this.tpgPOIOptions = new System.Windows.Forms.TabPage();
          this.tcrPOIOptions = new System.Windows.Forms.TabControl();
          this.tpgTextColour = new System.Windows.Forms.TabPage();
          this.kml_tag_markerdata_type_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_markerdata_gain_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_markerdata_depth_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_markerdata_signal_checkbox = new System.Windows.Forms.CheckBox();
          this.tpgTagsContent = new System.Windows.Forms.TabPage();
          this.kml_tag_loglocate_accessory_type_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_compassangle_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_line_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_leftarrow_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_battery_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_fw_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_gain_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_ffsignal_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_depth_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_firmware_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_signalstrength_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_options_log_sond_freq_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_cdphase_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_antennamenu_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_curr_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_volume_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_logid_checkbox = new System.Windows.Forms.CheckBox();
          this.tpgOthersContent = new System.Windows.Forms.TabPage();
          this.kml_tag_datalog_power_setting_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_datalog_depth_units_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_compassdata_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_warning_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_rightarrow_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_surveydata_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_log_gmk_inc_marker_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_icon_options_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_altmenu2_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_othermenu_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_altmenu1_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_datalog_dop_status_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_other_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_sondevength_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_ffdepth_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_loglocate_user_warning_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_datalog_accessory_enabled_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_tag_datalog_marker_mode_checkbox = new System.Windows.Forms.CheckBox();
          this.tcooOptions = new System.Windows.Forms.TabControl();
          this.tpgExtrasOptions = new System.Windows.Forms.TabPage();
          this.grbExtrasAltitudeMode = new System.Windows.Forms.GroupBox();
          this.kml_tag_markerdata_color_label = new System.Windows.Forms.Label();
          this.kml_tag_locatedata_color_label = new System.Windows.Forms.Label();
          this.kml_tag_surveyheader_color_label = new System.Windows.Forms.Label();
          this.grbExtrasExtrudeOption = new System.Windows.Forms.GroupBox();
          this.radioButton7 = new System.Windows.Forms.RadioButton();
          this.radioButton6 = new System.Windows.Forms.RadioButton();
          this.tpgIconsSetting = new System.Windows.Forms.TabPage();
          this.enable_Lines_checkBox = new System.Windows.Forms.CheckBox();
          this.line_colour_title_label = new System.Windows.Forms.GroupBox();
          this.line_colour_textBox = new System.Windows.Forms.Button();
          this.line_colour_label = new System.Windows.Forms.Label();
          this.line_width_label = new System.Windows.Forms.GroupBox();
          this.textBox4 = new System.Windows.Forms.Label();
          this.line_width_numericUpDown = new System.Windows.Forms.TrackBar();
          this.tpgOtherSettings = new System.Windows.Forms.TabPage();
          this.kml_options_filter_survey_measurements_checkbox = new System.Windows.Forms.CheckBox();
          this.kml_options_filter_datalogs_checkbox = new System.Windows.Forms.CheckBox();
          this.grbOthersTransitions = new System.Windows.Forms.GroupBox();
          this.kml_options_filter_sample_textBox = new System.Windows.Forms.Label();
          this.kml_options_filter_sample_numeric = new System.Windows.Forms.TrackBar();
          this.grbOthersState = new System.Windows.Forms.GroupBox();
          this.textBox3 = new System.Windows.Forms.Label();
          this.numericUpDown1 = new System.Windows.Forms.TrackBar();
          this.grbPOIOptionsColorMode = new System.Windows.Forms.GroupBox();
          this.comboBox1 = new System.Windows.Forms.ComboBox();
          this.Label_colour_highlight_button = new System.Windows.Forms.ColorDialog();
          this.Label_colour_normal_button = new System.Windows.Forms.ColorDialog();
          this.line_colour_button = new System.Windows.Forms.ColorDialog();
          this.kml_tag_markerdata_color_button = new System.Windows.Forms.ColorDialog();
          this.Icon_colour_normal_button = new System.Windows.Forms.ColorDialog();
          this.kml_tag_surveyheader_color_button = new System.Windows.Forms.ColorDialog();
          this.kml_tag_locatedata_color_button = new System.Windows.Forms.ColorDialog();
          this.Icon_colour_highlight_button = new System.Windows.Forms.ColorDialog();
          this.kml_tag_surveyheader_color_textbox = new System.Windows.Forms.Button();
          this.kml_tag_locatedata_color_textbox = new System.Windows.Forms.Button();
          this.kml_tag_markerdata_color_textbox = new System.Windows.Forms.Button();
          this.tpgMain.SuspendLayout();
          this.grbMainTextSize.SuspendLayout();
          this.grbMainTextColorMode.SuspendLayout();
          this.rbnMainTextColorModeUsed.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.label_scale_numericUpDown)).BeginInit();
          this.grpMainTextV.SuspendLayout();
          this.grpMainTextC.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.label_opacity_numericUpDown)).BeginInit();
          this.tpgBackColour.SuspendLayout();
          this.grbMainTextColorModeSub.SuspendLayout();
          this.grpMainTextBColorMode.SuspendLayout();
          this.grpMainTextBOpacity.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.icon_opacity_numericUpDown)).BeginInit();
          this.grbMainTextMainColor.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.grpMainTextMainColor)).BeginInit();
          this.tpgPOIOptions.SuspendLayout();
          this.tcrPOIOptions.SuspendLayout();
          this.tpgTextColour.SuspendLayout();
          this.tpgTagsContent.SuspendLayout();
          this.tpgOthersContent.SuspendLayout();
          this.tcooOptions.SuspendLayout();
          this.tpgExtrasOptions.SuspendLayout();
          this.grbExtrasAltitudeMode.SuspendLayout();
          this.grbExtrasExtrudeOption.SuspendLayout();
          this.tpgIconsSetting.SuspendLayout();
          this.line_colour_title_label.SuspendLayout();
          this.line_width_label.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.line_width_numericUpDown)).BeginInit();
          this.tpgOtherSettings.SuspendLayout();
          this.grbOthersTransitions.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.kml_options_filter_sample_numeric)).BeginInit();
          this.grbOthersState.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
          this.grbPOIOptionsColorMode.SuspendLayout();
          this.SuspendLayout();
          // 
          // bixCancel
          // 
          this.bixCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.bixCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
          this.bixCancel.Location = new System.Drawing.Point(323, 363);
          this.bixCancel.Name = "bixCancel";
          this.bixCancel.Size = new System.Drawing.Size(75, 23);
          this.bixCancel.TabIndex = 0;
          this.bixCancel.Text = "Cancel";
          this.bixCancel.UseVisualStyleBackColor = true;
          this.bixCancel.Click += new System.EventHandler(this.CancelButton_Click);
          // 
          // bixOk
          // 
          this.bixOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.bixOk.Location = new System.Drawing.Point(240, 363);
          this.bixOk.Name = "bixOk";
          this.bixOk.Size = new System.Drawing.Size(75, 23);
          this.bixOk.TabIndex = 1;
          this.bixOk.Text = "OK";
          this.bixOk.UseVisualStyleBackColor = true;
          this.bixOk.Click += new System.EventHandler(this.SaveButton_Click);
          // 
          // tpgMain
          // 
          this.tpgMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgMain.Controls.Add(this.grbMainTextSize);
          this.tpgMain.Controls.Add(this.grbMainTextColorMode);
          this.tpgMain.Controls.Add(this.rbnMainTextColorModeUsed);
          this.tpgMain.Controls.Add(this.grpMainTextV);
          this.tpgMain.Controls.Add(this.grpMainTextC);
          this.tpgMain.Location = new System.Drawing.Point(4, 22);
          this.tpgMain.Name = "tpgMain";
          this.tpgMain.Padding = new System.Windows.Forms.Padding(3);
          this.tpgMain.Size = new System.Drawing.Size(377, 310);
          this.tpgMain.TabIndex = 3;
          this.tpgMain.Text = "Label";
          // 
          // grbMainTextSize
          // 
          this.grbMainTextSize.Controls.Add(this.label_colour_highlight_textBox);
          this.grbMainTextSize.Controls.Add(this.label_colour_highlight_label);
          this.grbMainTextSize.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextSize.Location = new System.Drawing.Point(194, 86);
          this.grbMainTextSize.Name = "grbMainTextSize";
          this.grbMainTextSize.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextSize.TabIndex = 29;
          this.grbMainTextSize.TabStop = false;
          this.grbMainTextSize.Text = "Highlight";
          // 
          // label_colour_highlight_textBox
          // 
          this.label_colour_highlight_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.label_colour_highlight_textBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.label_colour_highlight_textBox.Location = new System.Drawing.Point(100, 26);
          this.label_colour_highlight_textBox.Name = "label_colour_highlight_textBox";
          this.label_colour_highlight_textBox.Size = new System.Drawing.Size(50, 23);
          this.label_colour_highlight_textBox.TabIndex = 2;
          this.label_colour_highlight_textBox.UseVisualStyleBackColor = true;
          this.label_colour_highlight_textBox.Click += new System.EventHandler(this.labelKMLFillColor_Click);
          // 
          // label_colour_highlight_label
          // 
          this.label_colour_highlight_label.AutoSize = true;
          this.label_colour_highlight_label.Location = new System.Drawing.Point(13, 31);
          this.label_colour_highlight_label.Name = "label_colour_highlight_label";
          this.label_colour_highlight_label.Size = new System.Drawing.Size(37, 13);
          this.label_colour_highlight_label.TabIndex = 1;
          this.label_colour_highlight_label.Text = "Color:";
          // 
          // grbMainTextColorMode
          // 
          this.grbMainTextColorMode.Controls.Add(this.label_colour_normal_textBox);
          this.grbMainTextColorMode.Controls.Add(this.label_colour_normal_label);
          this.grbMainTextColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextColorMode.Location = new System.Drawing.Point(15, 86);
          this.grbMainTextColorMode.Name = "grbMainTextColorMode";
          this.grbMainTextColorMode.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextColorMode.TabIndex = 28;
          this.grbMainTextColorMode.TabStop = false;
          this.grbMainTextColorMode.Text = "Normal";
          // 
          // label_colour_normal_textBox
          // 
          this.label_colour_normal_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.label_colour_normal_textBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.label_colour_normal_textBox.Location = new System.Drawing.Point(101, 27);
          this.label_colour_normal_textBox.Name = "label_colour_normal_textBox";
          this.label_colour_normal_textBox.Size = new System.Drawing.Size(50, 23);
          this.label_colour_normal_textBox.TabIndex = 2;
          this.label_colour_normal_textBox.UseVisualStyleBackColor = true;
          this.label_colour_normal_textBox.Click += new System.EventHandler(this.labelKMLLineColor_Click);
          // 
          // label_colour_normal_label
          // 
          this.label_colour_normal_label.AutoSize = true;
          this.label_colour_normal_label.Location = new System.Drawing.Point(13, 31);
          this.label_colour_normal_label.Name = "label_colour_normal_label";
          this.label_colour_normal_label.Size = new System.Drawing.Size(37, 13);
          this.label_colour_normal_label.TabIndex = 1;
          this.label_colour_normal_label.Text = "Color:";
          // 
          // rbnMainTextColorModeUsed
          // 
          this.rbnMainTextColorModeUsed.Controls.Add(this.lblMainTextColorModeStyle3);
          this.rbnMainTextColorModeUsed.Controls.Add(this.label_scale_textbox);
          this.rbnMainTextColorModeUsed.Controls.Add(this.label_scale_numericUpDown);
          this.rbnMainTextColorModeUsed.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextColorModeUsed.Location = new System.Drawing.Point(15, 228);
          this.rbnMainTextColorModeUsed.Name = "rbnMainTextColorModeUsed";
          this.rbnMainTextColorModeUsed.Size = new System.Drawing.Size(345, 70);
          this.rbnMainTextColorModeUsed.TabIndex = 26;
          this.rbnMainTextColorModeUsed.TabStop = false;
          this.rbnMainTextColorModeUsed.Text = "Scale";
          // 
          // lblMainTextColorModeStyle3
          // 
          this.lblMainTextColorModeStyle3.AutoSize = true;
          this.lblMainTextColorModeStyle3.Location = new System.Drawing.Point(312, 29);
          this.lblMainTextColorModeStyle3.Name = "lblMainTextColorModeStyle3";
          this.lblMainTextColorModeStyle3.Size = new System.Drawing.Size(28, 13);
          this.lblMainTextColorModeStyle3.TabIndex = 2;
          this.lblMainTextColorModeStyle3.Text = "Final";
          // 
          // label_scale_textbox
          // 
          this.label_scale_textbox.AutoSize = true;
          this.label_scale_textbox.ForeColor = System.Drawing.Color.Black;
          this.label_scale_textbox.Location = new System.Drawing.Point(292, 29);
          this.label_scale_textbox.Name = "label_scale_textbox";
          this.label_scale_textbox.Size = new System.Drawing.Size(16, 13);
          this.label_scale_textbox.TabIndex = 1;
          this.label_scale_textbox.Text = "Top";
          // 
          // label_scale_numericUpDown
          // 
          this.label_scale_numericUpDown.Location = new System.Drawing.Point(19, 17);
          this.label_scale_numericUpDown.Maximum = 25;
          this.label_scale_numericUpDown.Minimum = 5;
          this.label_scale_numericUpDown.Name = "label_scale_numericUpDown";
          this.label_scale_numericUpDown.Size = new System.Drawing.Size(270, 45);
          this.label_scale_numericUpDown.TabIndex = 0;
          this.label_scale_numericUpDown.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.label_scale_numericUpDown.Value = 5;
          this.label_scale_numericUpDown.Scroll += new System.EventHandler(this.trackBarKMLCurrentRegionLineWidth_ValueChanged);
          // 
          // grpMainTextV
          // 
          this.grpMainTextV.Controls.Add(this.radioButton2);
          this.grpMainTextV.Controls.Add(this.radioButton3);
          this.grpMainTextV.Controls.Add(this.radioButton1);
          this.grpMainTextV.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextV.Location = new System.Drawing.Point(15, 13);
          this.grpMainTextV.Name = "grpMainTextV";
          this.grpMainTextV.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextV.TabIndex = 5;
          this.grpMainTextV.TabStop = false;
          this.grpMainTextV.Text = "Label Format";
          // 
          // radioButton2
          // 
          this.radioButton2.AutoSize = true;
          this.radioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
          this.radioButton2.Location = new System.Drawing.Point(139, 31);
          this.radioButton2.Name = "radioButton2";
          this.radioButton2.Size = new System.Drawing.Size(43, 17);
          this.radioButton2.TabIndex = 2;
          this.radioButton2.TabStop = true;
          this.radioButton2.Text = "Chainage";
          this.radioButton2.UseVisualStyleBackColor = true;
          // 
          // radioButton3
          // 
          this.radioButton3.AutoSize = true;
          this.radioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
          this.radioButton3.Location = new System.Drawing.Point(250, 31);
          this.radioButton3.Name = "radioButton3";
          this.radioButton3.Size = new System.Drawing.Size(83, 17);
          this.radioButton3.TabIndex = 1;
          this.radioButton3.TabStop = true;
          this.radioButton3.Text = "Number";
          this.radioButton3.UseVisualStyleBackColor = true;
          // 
          // radioButton1
          // 
          this.radioButton1.AutoSize = true;
          this.radioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
          this.radioButton1.Location = new System.Drawing.Point(19, 31);
          this.radioButton1.Name = "radioButton1";
          this.radioButton1.Size = new System.Drawing.Size(105, 17);
          this.radioButton1.TabIndex = 0;
          this.radioButton1.TabStop = true;
          this.radioButton1.Text = "Time";
          this.radioButton1.UseVisualStyleBackColor = true;
          // 
          // grpMainTextC
          // 
          this.grpMainTextC.Controls.Add(this.label_opacity_numericUpDown);
          this.grpMainTextC.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextC.Location = new System.Drawing.Point(15, 156);
          this.grpMainTextC.Name = "grpMainTextC";
          this.grpMainTextC.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextC.TabIndex = 3;
          this.grpMainTextC.TabStop = false;
          this.grpMainTextC.Text = "Opacity";
          this.grpMainTextC.Paint += new System.Windows.Forms.PaintEventHandler(this.OnMyPaint);
          // 
          // label_opacity_numericUpDown
          // 
          this.label_opacity_numericUpDown.LargeChange = 10;
          this.label_opacity_numericUpDown.Location = new System.Drawing.Point(19, 18);
          this.label_opacity_numericUpDown.Maximum = 255;
          this.label_opacity_numericUpDown.Name = "label_opacity_numericUpDown";
          this.label_opacity_numericUpDown.Size = new System.Drawing.Size(270, 45);
          this.label_opacity_numericUpDown.TabIndex = 0;
          this.label_opacity_numericUpDown.TickFrequency = 17;
          this.label_opacity_numericUpDown.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.label_opacity_numericUpDown.Scroll += new System.EventHandler(this.trackBarKMLLinesTransparency_ValueChanged);
          // 
          // tpgBackColour
          // 
          this.tpgBackColour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgBackColour.Controls.Add(this.grbMainTextColorModeSub);
          this.tpgBackColour.Controls.Add(this.grpMainTextBColorMode);
          this.tpgBackColour.Controls.Add(this.grpMainTextBOpacity);
          this.tpgBackColour.Controls.Add(this.grbMainTextMainColor);
          this.tpgBackColour.Location = new System.Drawing.Point(4, 22);
          this.tpgBackColour.Name = "tpgBackColour";
          this.tpgBackColour.Padding = new System.Windows.Forms.Padding(3);
          this.tpgBackColour.Size = new System.Drawing.Size(377, 310);
          this.tpgBackColour.TabIndex = 2;
          this.tpgBackColour.Text = "Icon";
          // 
          // grbMainTextColorModeSub
          // 
          this.grbMainTextColorModeSub.Controls.Add(this.icon_colour_highlight_textbox);
          this.grbMainTextColorModeSub.Controls.Add(this.icon_colour_highlight_label);
          this.grbMainTextColorModeSub.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextColorModeSub.Location = new System.Drawing.Point(195, 155);
          this.grbMainTextColorModeSub.Name = "grbMainTextColorModeSub";
          this.grbMainTextColorModeSub.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextColorModeSub.TabIndex = 27;
          this.grbMainTextColorModeSub.TabStop = false;
          this.grbMainTextColorModeSub.Text = "Highlight";
          // 
          // icon_colour_highlight_textbox
          // 
          this.icon_colour_highlight_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.icon_colour_highlight_textbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.icon_colour_highlight_textbox.Location = new System.Drawing.Point(101, 26);
          this.icon_colour_highlight_textbox.Name = "icon_colour_highlight_textbox";
          this.icon_colour_highlight_textbox.Size = new System.Drawing.Size(50, 23);
          this.icon_colour_highlight_textbox.TabIndex = 2;
          this.icon_colour_highlight_textbox.UseVisualStyleBackColor = true;
          this.icon_colour_highlight_textbox.Click += new System.EventHandler(this.labelColorCurrentRegionLineColor_Click);
          // 
          // icon_colour_highlight_label
          // 
          this.icon_colour_highlight_label.AutoSize = true;
          this.icon_colour_highlight_label.Location = new System.Drawing.Point(13, 31);
          this.icon_colour_highlight_label.Name = "icon_colour_highlight_label";
          this.icon_colour_highlight_label.Size = new System.Drawing.Size(37, 13);
          this.icon_colour_highlight_label.TabIndex = 1;
          this.icon_colour_highlight_label.Text = "Color:";
          // 
          // grpMainTextBColorMode
          // 
          this.grpMainTextBColorMode.Controls.Add(this.icon_colour_normal_textbox);
          this.grpMainTextBColorMode.Controls.Add(this.icon_colour_normal_label);
          this.grpMainTextBColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextBColorMode.Location = new System.Drawing.Point(16, 155);
          this.grpMainTextBColorMode.Name = "grpMainTextBColorMode";
          this.grpMainTextBColorMode.Size = new System.Drawing.Size(166, 67);
          this.grpMainTextBColorMode.TabIndex = 26;
          this.grpMainTextBColorMode.TabStop = false;
          this.grpMainTextBColorMode.Text = "Normal";
          // 
          // icon_colour_normal_textbox
          // 
          this.icon_colour_normal_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.icon_colour_normal_textbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.icon_colour_normal_textbox.Location = new System.Drawing.Point(98, 26);
          this.icon_colour_normal_textbox.Name = "icon_colour_normal_textbox";
          this.icon_colour_normal_textbox.Size = new System.Drawing.Size(50, 23);
          this.icon_colour_normal_textbox.TabIndex = 2;
          this.icon_colour_normal_textbox.UseVisualStyleBackColor = true;
          this.icon_colour_normal_textbox.Click += new System.EventHandler(this.labelColorCurrentRegionFillColor_Click);
          // 
          // icon_colour_normal_label
          // 
          this.icon_colour_normal_label.AutoSize = true;
          this.icon_colour_normal_label.Location = new System.Drawing.Point(13, 31);
          this.icon_colour_normal_label.Name = "icon_colour_normal_label";
          this.icon_colour_normal_label.Size = new System.Drawing.Size(37, 13);
          this.icon_colour_normal_label.TabIndex = 1;
          this.icon_colour_normal_label.Text = "Color:";
          // 
          // grpMainTextBOpacity
          // 
          this.grpMainTextBOpacity.Controls.Add(this.lblBOpacityTitle);
          this.grpMainTextBOpacity.Controls.Add(this.textBox2);
          this.grpMainTextBOpacity.Controls.Add(this.icon_opacity_numericUpDown);
          this.grpMainTextBOpacity.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextBOpacity.Location = new System.Drawing.Point(16, 227);
          this.grpMainTextBOpacity.Name = "grpMainTextBOpacity";
          this.grpMainTextBOpacity.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextBOpacity.TabIndex = 25;
          this.grpMainTextBOpacity.TabStop = false;
          this.grpMainTextBOpacity.Text = "Scale";
          // 
          // lblBOpacityTitle
          // 
          this.lblBOpacityTitle.AutoSize = true;
          this.lblBOpacityTitle.Location = new System.Drawing.Point(312, 31);
          this.lblBOpacityTitle.Name = "lblBOpacityTitle";
          this.lblBOpacityTitle.Size = new System.Drawing.Size(28, 13);
          this.lblBOpacityTitle.TabIndex = 2;
          this.lblBOpacityTitle.Text = "Final";
          // 
          // textBox2
          // 
          this.textBox2.AutoSize = true;
          this.textBox2.ForeColor = System.Drawing.Color.Black;
          this.textBox2.Location = new System.Drawing.Point(292, 31);
          this.textBox2.Name = "textBox2";
          this.textBox2.Size = new System.Drawing.Size(16, 13);
          this.textBox2.TabIndex = 1;
          this.textBox2.Text = "Top";
          // 
          // icon_opacity_numericUpDown
          // 
          this.icon_opacity_numericUpDown.Location = new System.Drawing.Point(25, 15);
          this.icon_opacity_numericUpDown.Maximum = 25;
          this.icon_opacity_numericUpDown.Minimum = 5;
          this.icon_opacity_numericUpDown.Name = "icon_opacity_numericUpDown";
          this.icon_opacity_numericUpDown.Size = new System.Drawing.Size(264, 45);
          this.icon_opacity_numericUpDown.TabIndex = 0;
          this.icon_opacity_numericUpDown.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.icon_opacity_numericUpDown.Value = 5;
          this.icon_opacity_numericUpDown.Scroll += new System.EventHandler(this.trackBarKMLFillTransparency_ValueChanged);
          // 
          // grbMainTextMainColor
          // 
          this.grbMainTextMainColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.grbMainTextMainColor.Controls.Add(this.grpMainTextMainColor);
          this.grbMainTextMainColor.Controls.Add(this.Icon_comboBox);
          this.grbMainTextMainColor.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextMainColor.Location = new System.Drawing.Point(16, 11);
          this.grbMainTextMainColor.Name = "grbMainTextMainColor";
          this.grbMainTextMainColor.Size = new System.Drawing.Size(345, 139);
          this.grbMainTextMainColor.TabIndex = 24;
          this.grbMainTextMainColor.TabStop = false;
          this.grbMainTextMainColor.Text = "Icon";
          // 
          // grpMainTextMainColor
          // 
          this.grpMainTextMainColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.grpMainTextMainColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
          this.grpMainTextMainColor.Location = new System.Drawing.Point(256, 53);
          this.grpMainTextMainColor.Name = "grpMainTextMainColor";
          this.grpMainTextMainColor.Size = new System.Drawing.Size(74, 74);
          this.grpMainTextMainColor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
          this.grpMainTextMainColor.TabIndex = 3;
          this.grpMainTextMainColor.TabStop = false;
          // 
          // Icon_comboBox
          // 
          this.Icon_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.Icon_comboBox.FormattingEnabled = true;
          this.Icon_comboBox.Location = new System.Drawing.Point(16, 23);
          this.Icon_comboBox.Name = "Icon_comboBox";
          this.Icon_comboBox.Size = new System.Drawing.Size(315, 21);
          this.Icon_comboBox.TabIndex = 2;
          this.Icon_comboBox.SelectedIndexChanged += new System.EventHandler(this.comboBoxIconPath_SelectedIndexChanged);
          // 
          // tpgPOIOptions
          // 
          this.tpgPOIOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgPOIOptions.Controls.Add(this.tcrPOIOptions);
          this.tpgPOIOptions.Location = new System.Drawing.Point(4, 22);
          this.tpgPOIOptions.Name = "tpgPOIOptions";
          this.tpgPOIOptions.Padding = new System.Windows.Forms.Padding(3);
          this.tpgPOIOptions.Size = new System.Drawing.Size(377, 310);
          this.tpgPOIOptions.TabIndex = 1;
          this.tpgPOIOptions.Text = "Export";
          // 
          // tcrPOIOptions
          // 
          this.tcrPOIOptions.Controls.Add(this.tpgTextColour);
          this.tcrPOIOptions.Controls.Add(this.tpgTagsContent);
          this.tcrPOIOptions.Controls.Add(this.tpgOthersContent);
          this.tcrPOIOptions.Location = new System.Drawing.Point(6, 6);
          this.tcrPOIOptions.Name = "tcrPOIOptions";
          this.tcrPOIOptions.SelectedIndex = 0;
          this.tcrPOIOptions.Size = new System.Drawing.Size(366, 298);
          this.tcrPOIOptions.TabIndex = 19;
          // 
          // tpgTextColour
          // 
          this.tpgTextColour.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgTextColour.Controls.Add(this.kml_tag_markerdata_type_checkbox);
          this.tpgTextColour.Controls.Add(this.kml_tag_markerdata_gain_checkbox);
          this.tpgTextColour.Controls.Add(this.kml_tag_markerdata_depth_checkbox);
          this.tpgTextColour.Controls.Add(this.kml_tag_markerdata_signal_checkbox);
          this.tpgTextColour.Location = new System.Drawing.Point(4, 22);
          this.tpgTextColour.Name = "tpgTextColour";
          this.tpgTextColour.Padding = new System.Windows.Forms.Padding(3);
          this.tpgTextColour.Size = new System.Drawing.Size(358, 272);
          this.tpgTextColour.TabIndex = 0;
          this.tpgTextColour.Text = "Markers";
          // 
          // kml_tag_markerdata_type_checkbox
          // 
          this.kml_tag_markerdata_type_checkbox.AutoSize = true;
          this.kml_tag_markerdata_type_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_markerdata_type_checkbox.Location = new System.Drawing.Point(14, 16);
          this.kml_tag_markerdata_type_checkbox.Name = "kml_tag_markerdata_type_checkbox";
          this.kml_tag_markerdata_type_checkbox.Size = new System.Drawing.Size(50, 17);
          this.kml_tag_markerdata_type_checkbox.TabIndex = 11;
          this.kml_tag_markerdata_type_checkbox.Text = "Marker Type";
          this.kml_tag_markerdata_type_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_markerdata_gain_checkbox
          // 
          this.kml_tag_markerdata_gain_checkbox.AutoSize = true;
          this.kml_tag_markerdata_gain_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_markerdata_gain_checkbox.Location = new System.Drawing.Point(14, 76);
          this.kml_tag_markerdata_gain_checkbox.Name = "kml_tag_markerdata_gain_checkbox";
          this.kml_tag_markerdata_gain_checkbox.Size = new System.Drawing.Size(48, 17);
          this.kml_tag_markerdata_gain_checkbox.TabIndex = 12;
          this.kml_tag_markerdata_gain_checkbox.Text = "Gain";
          this.kml_tag_markerdata_gain_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_markerdata_depth_checkbox
          // 
          this.kml_tag_markerdata_depth_checkbox.AutoSize = true;
          this.kml_tag_markerdata_depth_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_markerdata_depth_checkbox.Location = new System.Drawing.Point(14, 56);
          this.kml_tag_markerdata_depth_checkbox.Name = "kml_tag_markerdata_depth_checkbox";
          this.kml_tag_markerdata_depth_checkbox.Size = new System.Drawing.Size(55, 17);
          this.kml_tag_markerdata_depth_checkbox.TabIndex = 15;
          this.kml_tag_markerdata_depth_checkbox.Text = "Depth";
          this.kml_tag_markerdata_depth_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_markerdata_signal_checkbox
          // 
          this.kml_tag_markerdata_signal_checkbox.AutoSize = true;
          this.kml_tag_markerdata_signal_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_markerdata_signal_checkbox.Location = new System.Drawing.Point(14, 36);
          this.kml_tag_markerdata_signal_checkbox.Name = "kml_tag_markerdata_signal_checkbox";
          this.kml_tag_markerdata_signal_checkbox.Size = new System.Drawing.Size(55, 17);
          this.kml_tag_markerdata_signal_checkbox.TabIndex = 13;
          this.kml_tag_markerdata_signal_checkbox.Text = "Marker Signal";
          this.kml_tag_markerdata_signal_checkbox.UseVisualStyleBackColor = true;
          // 
          // tpgTagsContent
          // 
          this.tpgTagsContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_accessory_type_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_compassangle_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_line_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_leftarrow_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_battery_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_fw_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_gain_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_ffsignal_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_depth_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_firmware_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_signalstrength_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_options_log_sond_freq_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_cdphase_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_antennamenu_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_curr_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_volume_checkbox);
          this.tpgTagsContent.Controls.Add(this.kml_tag_loglocate_logid_checkbox);
          this.tpgTagsContent.Location = new System.Drawing.Point(4, 22);
          this.tpgTagsContent.Name = "tpgTagsContent";
          this.tpgTagsContent.Padding = new System.Windows.Forms.Padding(3);
          this.tpgTagsContent.Size = new System.Drawing.Size(358, 272);
          this.tpgTagsContent.TabIndex = 1;
          this.tpgTagsContent.Text = "Surveys";
          // 
          // kml_tag_loglocate_accessory_type_checkbox
          // 
          this.kml_tag_loglocate_accessory_type_checkbox.AutoSize = true;
          this.kml_tag_loglocate_accessory_type_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_accessory_type_checkbox.Location = new System.Drawing.Point(14, 136);
          this.kml_tag_loglocate_accessory_type_checkbox.Name = "kml_tag_loglocate_accessory_type_checkbox";
          this.kml_tag_loglocate_accessory_type_checkbox.Size = new System.Drawing.Size(99, 17);
          this.kml_tag_loglocate_accessory_type_checkbox.TabIndex = 31;
          this.kml_tag_loglocate_accessory_type_checkbox.Text = "Accessory Type";
          this.kml_tag_loglocate_accessory_type_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_compassangle_checkbox
          // 
          this.kml_tag_loglocate_compassangle_checkbox.AutoSize = true;
          this.kml_tag_loglocate_compassangle_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_compassangle_checkbox.Location = new System.Drawing.Point(179, 16);
          this.kml_tag_loglocate_compassangle_checkbox.Name = "kml_tag_loglocate_compassangle_checkbox";
          this.kml_tag_loglocate_compassangle_checkbox.Size = new System.Drawing.Size(109, 17);
          this.kml_tag_loglocate_compassangle_checkbox.TabIndex = 30;
          this.kml_tag_loglocate_compassangle_checkbox.Text = "Compass Degrees";
          this.kml_tag_loglocate_compassangle_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_line_checkbox
          // 
          this.kml_tag_loglocate_line_checkbox.AutoSize = true;
          this.kml_tag_loglocate_line_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_line_checkbox.Location = new System.Drawing.Point(14, 116);
          this.kml_tag_loglocate_line_checkbox.Name = "kml_tag_loglocate_line_checkbox";
          this.kml_tag_loglocate_line_checkbox.Size = new System.Drawing.Size(96, 17);
          this.kml_tag_loglocate_line_checkbox.TabIndex = 29;
          this.kml_tag_loglocate_line_checkbox.Text = "Sonde Line";
          this.kml_tag_loglocate_line_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_leftarrow_checkbox
          // 
          this.kml_tag_loglocate_leftarrow_checkbox.AutoSize = true;
          this.kml_tag_loglocate_leftarrow_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_leftarrow_checkbox.Location = new System.Drawing.Point(14, 176);
          this.kml_tag_loglocate_leftarrow_checkbox.Name = "kml_tag_loglocate_leftarrow_checkbox";
          this.kml_tag_loglocate_leftarrow_checkbox.Size = new System.Drawing.Size(102, 17);
          this.kml_tag_loglocate_leftarrow_checkbox.TabIndex = 28;
          this.kml_tag_loglocate_leftarrow_checkbox.Text = "Left Right Arrow";
          this.kml_tag_loglocate_leftarrow_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_battery_checkbox
          // 
          this.kml_tag_loglocate_battery_checkbox.AutoSize = true;
          this.kml_tag_loglocate_battery_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_battery_checkbox.Location = new System.Drawing.Point(14, 96);
          this.kml_tag_loglocate_battery_checkbox.Name = "kml_tag_loglocate_battery_checkbox";
          this.kml_tag_loglocate_battery_checkbox.Size = new System.Drawing.Size(82, 17);
          this.kml_tag_loglocate_battery_checkbox.TabIndex = 27;
          this.kml_tag_loglocate_battery_checkbox.Text = "Battery";
          this.kml_tag_loglocate_battery_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_fw_checkbox
          // 
          this.kml_tag_loglocate_fw_checkbox.AutoSize = true;
          this.kml_tag_loglocate_fw_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_fw_checkbox.Location = new System.Drawing.Point(179, 156);
          this.kml_tag_loglocate_fw_checkbox.Name = "kml_tag_loglocate_fw_checkbox";
          this.kml_tag_loglocate_fw_checkbox.Size = new System.Drawing.Size(78, 17);
          this.kml_tag_loglocate_fw_checkbox.TabIndex = 23;
          this.kml_tag_loglocate_fw_checkbox.Text = "Gps Mode";
          this.kml_tag_loglocate_fw_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_gain_checkbox
          // 
          this.kml_tag_loglocate_gain_checkbox.AutoSize = true;
          this.kml_tag_loglocate_gain_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_gain_checkbox.Location = new System.Drawing.Point(179, 136);
          this.kml_tag_loglocate_gain_checkbox.Name = "kml_tag_loglocate_gain_checkbox";
          this.kml_tag_loglocate_gain_checkbox.Size = new System.Drawing.Size(55, 17);
          this.kml_tag_loglocate_gain_checkbox.TabIndex = 24;
          this.kml_tag_loglocate_gain_checkbox.Text = "Gain";
          this.kml_tag_loglocate_gain_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_ffsignal_checkbox
          // 
          this.kml_tag_loglocate_ffsignal_checkbox.AutoSize = true;
          this.kml_tag_loglocate_ffsignal_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_ffsignal_checkbox.Location = new System.Drawing.Point(179, 56);
          this.kml_tag_loglocate_ffsignal_checkbox.Name = "kml_tag_loglocate_ffsignal_checkbox";
          this.kml_tag_loglocate_ffsignal_checkbox.Size = new System.Drawing.Size(104, 17);
          this.kml_tag_loglocate_ffsignal_checkbox.TabIndex = 26;
          this.kml_tag_loglocate_ffsignal_checkbox.Text = "Fault Find Signal";
          this.kml_tag_loglocate_ffsignal_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_depth_checkbox
          // 
          this.kml_tag_loglocate_depth_checkbox.AutoSize = true;
          this.kml_tag_loglocate_depth_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_depth_checkbox.Location = new System.Drawing.Point(179, 36);
          this.kml_tag_loglocate_depth_checkbox.Name = "kml_tag_loglocate_depth_checkbox";
          this.kml_tag_loglocate_depth_checkbox.Size = new System.Drawing.Size(48, 17);
          this.kml_tag_loglocate_depth_checkbox.TabIndex = 25;
          this.kml_tag_loglocate_depth_checkbox.Text = "Depth";
          this.kml_tag_loglocate_depth_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_firmware_checkbox
          // 
          this.kml_tag_loglocate_firmware_checkbox.AutoSize = true;
          this.kml_tag_loglocate_firmware_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_firmware_checkbox.Location = new System.Drawing.Point(14, 16);
          this.kml_tag_loglocate_firmware_checkbox.Name = "kml_tag_loglocate_firmware_checkbox";
          this.kml_tag_loglocate_firmware_checkbox.Size = new System.Drawing.Size(53, 17);
          this.kml_tag_loglocate_firmware_checkbox.TabIndex = 0;
          this.kml_tag_loglocate_firmware_checkbox.Text = "Band";
          this.kml_tag_loglocate_firmware_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_signalstrength_checkbox
          // 
          this.kml_tag_loglocate_signalstrength_checkbox.AutoSize = true;
          this.kml_tag_loglocate_signalstrength_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_signalstrength_checkbox.Location = new System.Drawing.Point(179, 116);
          this.kml_tag_loglocate_signalstrength_checkbox.Name = "kml_tag_loglocate_signalstrength_checkbox";
          this.kml_tag_loglocate_signalstrength_checkbox.Size = new System.Drawing.Size(98, 17);
          this.kml_tag_loglocate_signalstrength_checkbox.TabIndex = 5;
          this.kml_tag_loglocate_signalstrength_checkbox.Text = "Signal Strength";
          this.kml_tag_loglocate_signalstrength_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_options_log_sond_freq_checkbox
          // 
          this.kml_options_log_sond_freq_checkbox.AutoSize = true;
          this.kml_options_log_sond_freq_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_options_log_sond_freq_checkbox.Location = new System.Drawing.Point(14, 36);
          this.kml_options_log_sond_freq_checkbox.Name = "kml_options_log_sond_freq_checkbox";
          this.kml_options_log_sond_freq_checkbox.Size = new System.Drawing.Size(76, 17);
          this.kml_options_log_sond_freq_checkbox.TabIndex = 7;
          this.kml_options_log_sond_freq_checkbox.Text = "Frequency";
          this.kml_options_log_sond_freq_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_cdphase_checkbox
          // 
          this.kml_tag_loglocate_cdphase_checkbox.AutoSize = true;
          this.kml_tag_loglocate_cdphase_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_cdphase_checkbox.Location = new System.Drawing.Point(179, 96);
          this.kml_tag_loglocate_cdphase_checkbox.Name = "kml_tag_loglocate_cdphase_checkbox";
          this.kml_tag_loglocate_cdphase_checkbox.Size = new System.Drawing.Size(74, 17);
          this.kml_tag_loglocate_cdphase_checkbox.TabIndex = 4;
          this.kml_tag_loglocate_cdphase_checkbox.Text = "CdPhase";
          this.kml_tag_loglocate_cdphase_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_antennamenu_checkbox
          // 
          this.kml_tag_loglocate_antennamenu_checkbox.AutoSize = true;
          this.kml_tag_loglocate_antennamenu_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_antennamenu_checkbox.Location = new System.Drawing.Point(14, 156);
          this.kml_tag_loglocate_antennamenu_checkbox.Name = "kml_tag_loglocate_antennamenu_checkbox";
          this.kml_tag_loglocate_antennamenu_checkbox.Size = new System.Drawing.Size(59, 17);
          this.kml_tag_loglocate_antennamenu_checkbox.TabIndex = 17;
          this.kml_tag_loglocate_antennamenu_checkbox.Text = "Antenna Mode";
          this.kml_tag_loglocate_antennamenu_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_curr_checkbox
          // 
          this.kml_tag_loglocate_curr_checkbox.AutoSize = true;
          this.kml_tag_loglocate_curr_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_curr_checkbox.Location = new System.Drawing.Point(179, 76);
          this.kml_tag_loglocate_curr_checkbox.Name = "kml_tag_loglocate_curr_checkbox";
          this.kml_tag_loglocate_curr_checkbox.Size = new System.Drawing.Size(60, 17);
          this.kml_tag_loglocate_curr_checkbox.TabIndex = 3;
          this.kml_tag_loglocate_curr_checkbox.Text = "Current";
          this.kml_tag_loglocate_curr_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_volume_checkbox
          // 
          this.kml_tag_loglocate_volume_checkbox.AutoSize = true;
          this.kml_tag_loglocate_volume_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_volume_checkbox.Location = new System.Drawing.Point(14, 76);
          this.kml_tag_loglocate_volume_checkbox.Name = "kml_tag_loglocate_volume_checkbox";
          this.kml_tag_loglocate_volume_checkbox.Size = new System.Drawing.Size(61, 17);
          this.kml_tag_loglocate_volume_checkbox.TabIndex = 10;
          this.kml_tag_loglocate_volume_checkbox.Text = "Volume";
          this.kml_tag_loglocate_volume_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_logid_checkbox
          // 
          this.kml_tag_loglocate_logid_checkbox.AutoSize = true;
          this.kml_tag_loglocate_logid_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_logid_checkbox.Location = new System.Drawing.Point(14, 56);
          this.kml_tag_loglocate_logid_checkbox.Name = "kml_tag_loglocate_logid_checkbox";
          this.kml_tag_loglocate_logid_checkbox.Size = new System.Drawing.Size(58, 17);
          this.kml_tag_loglocate_logid_checkbox.TabIndex = 16;
          this.kml_tag_loglocate_logid_checkbox.Text = "LogId";
          this.kml_tag_loglocate_logid_checkbox.UseVisualStyleBackColor = true;
          // 
          // tpgOthersContent
          // 
          this.tpgOthersContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgOthersContent.Controls.Add(this.kml_tag_datalog_power_setting_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_datalog_depth_units_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_compassdata_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_warning_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_rightarrow_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_surveydata_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_log_gmk_inc_marker_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_icon_options_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_altmenu2_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_othermenu_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_altmenu1_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_datalog_dop_status_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_other_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_sondevength_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_ffdepth_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_loglocate_user_warning_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_datalog_accessory_enabled_checkbox);
          this.tpgOthersContent.Controls.Add(this.kml_tag_datalog_marker_mode_checkbox);
          this.tpgOthersContent.Location = new System.Drawing.Point(4, 22);
          this.tpgOthersContent.Name = "tpgOthersContent";
          this.tpgOthersContent.Padding = new System.Windows.Forms.Padding(3);
          this.tpgOthersContent.Size = new System.Drawing.Size(358, 272);
          this.tpgOthersContent.TabIndex = 2;
          this.tpgOthersContent.Text = "Data Logs";
          // 
          // kml_tag_datalog_power_setting_checkbox
          // 
          this.kml_tag_datalog_power_setting_checkbox.AutoSize = true;
          this.kml_tag_datalog_power_setting_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_datalog_power_setting_checkbox.Location = new System.Drawing.Point(179, 156);
          this.kml_tag_datalog_power_setting_checkbox.Name = "kml_tag_datalog_power_setting_checkbox";
          this.kml_tag_datalog_power_setting_checkbox.Size = new System.Drawing.Size(92, 17);
          this.kml_tag_datalog_power_setting_checkbox.TabIndex = 62;
          this.kml_tag_datalog_power_setting_checkbox.Text = "Power Setting";
          this.kml_tag_datalog_power_setting_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_datalog_depth_units_checkbox
          // 
          this.kml_tag_datalog_depth_units_checkbox.AutoSize = true;
          this.kml_tag_datalog_depth_units_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_datalog_depth_units_checkbox.Location = new System.Drawing.Point(179, 136);
          this.kml_tag_datalog_depth_units_checkbox.Name = "kml_tag_datalog_depth_units_checkbox";
          this.kml_tag_datalog_depth_units_checkbox.Size = new System.Drawing.Size(82, 17);
          this.kml_tag_datalog_depth_units_checkbox.TabIndex = 61;
          this.kml_tag_datalog_depth_units_checkbox.Text = "Depth Units Setting";
          this.kml_tag_datalog_depth_units_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_compassdata_checkbox
          // 
          this.kml_tag_loglocate_compassdata_checkbox.AutoSize = true;
          this.kml_tag_loglocate_compassdata_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_compassdata_checkbox.Location = new System.Drawing.Point(179, 116);
          this.kml_tag_loglocate_compassdata_checkbox.Name = "kml_tag_loglocate_compassdata_checkbox";
          this.kml_tag_loglocate_compassdata_checkbox.Size = new System.Drawing.Size(74, 17);
          this.kml_tag_loglocate_compassdata_checkbox.TabIndex = 60;
          this.kml_tag_loglocate_compassdata_checkbox.Text = "Language Setting";
          this.kml_tag_loglocate_compassdata_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_warning_checkbox
          // 
          this.kml_tag_loglocate_warning_checkbox.AutoSize = true;
          this.kml_tag_loglocate_warning_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_warning_checkbox.Location = new System.Drawing.Point(179, 96);
          this.kml_tag_loglocate_warning_checkbox.Name = "kml_tag_loglocate_warning_checkbox";
          this.kml_tag_loglocate_warning_checkbox.Size = new System.Drawing.Size(102, 17);
          this.kml_tag_loglocate_warning_checkbox.TabIndex = 59;
          this.kml_tag_loglocate_warning_checkbox.Text = "Side Step Active";
          this.kml_tag_loglocate_warning_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_rightarrow_checkbox
          // 
          this.kml_tag_loglocate_rightarrow_checkbox.AutoSize = true;
          this.kml_tag_loglocate_rightarrow_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_rightarrow_checkbox.Location = new System.Drawing.Point(179, 176);
          this.kml_tag_loglocate_rightarrow_checkbox.Name = "kml_tag_loglocate_rightarrow_checkbox";
          this.kml_tag_loglocate_rightarrow_checkbox.Size = new System.Drawing.Size(111, 17);
          this.kml_tag_loglocate_rightarrow_checkbox.TabIndex = 58;
          this.kml_tag_loglocate_rightarrow_checkbox.Text = "Compass Enabled";
          this.kml_tag_loglocate_rightarrow_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_surveydata_checkbox
          // 
          this.kml_tag_loglocate_surveydata_checkbox.AutoSize = true;
          this.kml_tag_loglocate_surveydata_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_surveydata_checkbox.Location = new System.Drawing.Point(179, 76);
          this.kml_tag_loglocate_surveydata_checkbox.Name = "kml_tag_loglocate_surveydata_checkbox";
          this.kml_tag_loglocate_surveydata_checkbox.Size = new System.Drawing.Size(113, 17);
          this.kml_tag_loglocate_surveydata_checkbox.TabIndex = 57;
          this.kml_tag_loglocate_surveydata_checkbox.Text = "Bluetooth Enabled";
          this.kml_tag_loglocate_surveydata_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_log_gmk_inc_marker_checkbox
          // 
          this.kml_tag_log_gmk_inc_marker_checkbox.AutoSize = true;
          this.kml_tag_log_gmk_inc_marker_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_log_gmk_inc_marker_checkbox.Location = new System.Drawing.Point(179, 56);
          this.kml_tag_log_gmk_inc_marker_checkbox.Name = "kml_tag_log_gmk_inc_marker_checkbox";
          this.kml_tag_log_gmk_inc_marker_checkbox.Size = new System.Drawing.Size(86, 17);
          this.kml_tag_log_gmk_inc_marker_checkbox.TabIndex = 56;
          this.kml_tag_log_gmk_inc_marker_checkbox.Text = "Menu Active";
          this.kml_tag_log_gmk_inc_marker_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_icon_options_checkbox
          // 
          this.kml_tag_loglocate_icon_options_checkbox.AutoSize = true;
          this.kml_tag_loglocate_icon_options_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_icon_options_checkbox.Location = new System.Drawing.Point(179, 36);
          this.kml_tag_loglocate_icon_options_checkbox.Name = "kml_tag_loglocate_icon_options_checkbox";
          this.kml_tag_loglocate_icon_options_checkbox.Size = new System.Drawing.Size(78, 17);
          this.kml_tag_loglocate_icon_options_checkbox.TabIndex = 55;
          this.kml_tag_loglocate_icon_options_checkbox.Text = "Key Stroke";
          this.kml_tag_loglocate_icon_options_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_altmenu2_checkbox
          // 
          this.kml_tag_loglocate_altmenu2_checkbox.AutoSize = true;
          this.kml_tag_loglocate_altmenu2_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_altmenu2_checkbox.Location = new System.Drawing.Point(179, 16);
          this.kml_tag_loglocate_altmenu2_checkbox.Name = "kml_tag_loglocate_altmenu2_checkbox";
          this.kml_tag_loglocate_altmenu2_checkbox.Size = new System.Drawing.Size(72, 17);
          this.kml_tag_loglocate_altmenu2_checkbox.TabIndex = 54;
          this.kml_tag_loglocate_altmenu2_checkbox.Text = "CD Reset";
          this.kml_tag_loglocate_altmenu2_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_othermenu_checkbox
          // 
          this.kml_tag_loglocate_othermenu_checkbox.AutoSize = true;
          this.kml_tag_loglocate_othermenu_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_othermenu_checkbox.Location = new System.Drawing.Point(14, 156);
          this.kml_tag_loglocate_othermenu_checkbox.Name = "kml_tag_loglocate_othermenu_checkbox";
          this.kml_tag_loglocate_othermenu_checkbox.Size = new System.Drawing.Size(112, 17);
          this.kml_tag_loglocate_othermenu_checkbox.TabIndex = 52;
          this.kml_tag_loglocate_othermenu_checkbox.Text = "Overload";
          this.kml_tag_loglocate_othermenu_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_altmenu1_checkbox
          // 
          this.kml_tag_loglocate_altmenu1_checkbox.AutoSize = true;
          this.kml_tag_loglocate_altmenu1_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_altmenu1_checkbox.Location = new System.Drawing.Point(14, 176);
          this.kml_tag_loglocate_altmenu1_checkbox.Name = "kml_tag_loglocate_altmenu1_checkbox";
          this.kml_tag_loglocate_altmenu1_checkbox.Size = new System.Drawing.Size(102, 17);
          this.kml_tag_loglocate_altmenu1_checkbox.TabIndex = 51;
          this.kml_tag_loglocate_altmenu1_checkbox.Text = "Audio Enabled";
          this.kml_tag_loglocate_altmenu1_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_datalog_dop_status_checkbox
          // 
          this.kml_tag_datalog_dop_status_checkbox.AutoSize = true;
          this.kml_tag_datalog_dop_status_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_datalog_dop_status_checkbox.Location = new System.Drawing.Point(14, 136);
          this.kml_tag_datalog_dop_status_checkbox.Name = "kml_tag_datalog_dop_status_checkbox";
          this.kml_tag_datalog_dop_status_checkbox.Size = new System.Drawing.Size(82, 17);
          this.kml_tag_datalog_dop_status_checkbox.TabIndex = 50;
          this.kml_tag_datalog_dop_status_checkbox.Text = "DOP Detected";
          this.kml_tag_datalog_dop_status_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_other_checkbox
          // 
          this.kml_tag_loglocate_other_checkbox.AutoSize = true;
          this.kml_tag_loglocate_other_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_other_checkbox.Location = new System.Drawing.Point(14, 116);
          this.kml_tag_loglocate_other_checkbox.Name = "kml_tag_loglocate_other_checkbox";
          this.kml_tag_loglocate_other_checkbox.Size = new System.Drawing.Size(86, 17);
          this.kml_tag_loglocate_other_checkbox.TabIndex = 49;
          this.kml_tag_loglocate_other_checkbox.Text = "Temperature";
          this.kml_tag_loglocate_other_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_sondevength_checkbox
          // 
          this.kml_tag_loglocate_sondevength_checkbox.AutoSize = true;
          this.kml_tag_loglocate_sondevength_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_sondevength_checkbox.Location = new System.Drawing.Point(14, 96);
          this.kml_tag_loglocate_sondevength_checkbox.Name = "kml_tag_loglocate_sondevength_checkbox";
          this.kml_tag_loglocate_sondevength_checkbox.Size = new System.Drawing.Size(125, 17);
          this.kml_tag_loglocate_sondevength_checkbox.TabIndex = 47;
          this.kml_tag_loglocate_sondevength_checkbox.Text = "Strike Alert";
          this.kml_tag_loglocate_sondevength_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_ffdepth_checkbox
          // 
          this.kml_tag_loglocate_ffdepth_checkbox.AutoSize = true;
          this.kml_tag_loglocate_ffdepth_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_ffdepth_checkbox.Location = new System.Drawing.Point(14, 56);
          this.kml_tag_loglocate_ffdepth_checkbox.Name = "kml_tag_loglocate_ffdepth_checkbox";
          this.kml_tag_loglocate_ffdepth_checkbox.Size = new System.Drawing.Size(68, 17);
          this.kml_tag_loglocate_ffdepth_checkbox.TabIndex = 46;
          this.kml_tag_loglocate_ffdepth_checkbox.Text = "Fault Find Arrow";
          this.kml_tag_loglocate_ffdepth_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_loglocate_user_warning_checkbox
          // 
          this.kml_tag_loglocate_user_warning_checkbox.AutoSize = true;
          this.kml_tag_loglocate_user_warning_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_loglocate_user_warning_checkbox.Location = new System.Drawing.Point(14, 76);
          this.kml_tag_loglocate_user_warning_checkbox.Name = "kml_tag_loglocate_user_warning_checkbox";
          this.kml_tag_loglocate_user_warning_checkbox.Size = new System.Drawing.Size(96, 17);
          this.kml_tag_loglocate_user_warning_checkbox.TabIndex = 45;
          this.kml_tag_loglocate_user_warning_checkbox.Text = "User Warning";
          this.kml_tag_loglocate_user_warning_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_datalog_accessory_enabled_checkbox
          // 
          this.kml_tag_datalog_accessory_enabled_checkbox.AutoSize = true;
          this.kml_tag_datalog_accessory_enabled_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_datalog_accessory_enabled_checkbox.Location = new System.Drawing.Point(14, 36);
          this.kml_tag_datalog_accessory_enabled_checkbox.Name = "kml_tag_datalog_accessory_enabled_checkbox";
          this.kml_tag_datalog_accessory_enabled_checkbox.Size = new System.Drawing.Size(117, 17);
          this.kml_tag_datalog_accessory_enabled_checkbox.TabIndex = 2;
          this.kml_tag_datalog_accessory_enabled_checkbox.Text = "Accessory Enabled";
          this.kml_tag_datalog_accessory_enabled_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_tag_datalog_marker_mode_checkbox
          // 
          this.kml_tag_datalog_marker_mode_checkbox.AutoSize = true;
          this.kml_tag_datalog_marker_mode_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_datalog_marker_mode_checkbox.Location = new System.Drawing.Point(14, 16);
          this.kml_tag_datalog_marker_mode_checkbox.Name = "kml_tag_datalog_marker_mode_checkbox";
          this.kml_tag_datalog_marker_mode_checkbox.Size = new System.Drawing.Size(89, 17);
          this.kml_tag_datalog_marker_mode_checkbox.TabIndex = 1;
          this.kml_tag_datalog_marker_mode_checkbox.Text = "Log Mode";
          this.kml_tag_datalog_marker_mode_checkbox.UseVisualStyleBackColor = true;
          // 
          // tcooOptions
          // 
          this.tcooOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.tcooOptions.Controls.Add(this.tpgPOIOptions);
          this.tcooOptions.Controls.Add(this.tpgExtrasOptions);
          this.tcooOptions.Controls.Add(this.tpgBackColour);
          this.tcooOptions.Controls.Add(this.tpgMain);
          this.tcooOptions.Controls.Add(this.tpgIconsSetting);
          this.tcooOptions.Controls.Add(this.tpgOtherSettings);
          this.tcooOptions.Location = new System.Drawing.Point(13, 12);
          this.tcooOptions.Name = "tcooOptions";
          this.tcooOptions.SelectedIndex = 0;
          this.tcooOptions.Size = new System.Drawing.Size(385, 336);
          this.tcooOptions.TabIndex = 3;
          // 
          // tpgExtrasOptions
          // 
          this.tpgExtrasOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgExtrasOptions.Controls.Add(this.grbExtrasAltitudeMode);
          this.tpgExtrasOptions.Controls.Add(this.grbExtrasExtrudeOption);
          this.tpgExtrasOptions.Location = new System.Drawing.Point(4, 22);
          this.tpgExtrasOptions.Name = "tpgExtrasOptions";
          this.tpgExtrasOptions.Padding = new System.Windows.Forms.Padding(3);
          this.tpgExtrasOptions.Size = new System.Drawing.Size(377, 310);
          this.tpgExtrasOptions.TabIndex = 5;
          this.tpgExtrasOptions.Text = "Tags";
          // 
          // grbExtrasAltitudeMode
          // 
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_markerdata_color_textbox);
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_locatedata_color_textbox);
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_surveyheader_color_textbox);
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_markerdata_color_label);
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_locatedata_color_label);
          this.grbExtrasAltitudeMode.Controls.Add(this.kml_tag_surveyheader_color_label);
          this.grbExtrasAltitudeMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbExtrasAltitudeMode.Location = new System.Drawing.Point(13, 88);
          this.grbExtrasAltitudeMode.Name = "grbExtrasAltitudeMode";
          this.grbExtrasAltitudeMode.Size = new System.Drawing.Size(348, 142);
          this.grbExtrasAltitudeMode.TabIndex = 27;
          this.grbExtrasAltitudeMode.TabStop = false;
          this.grbExtrasAltitudeMode.Text = "Tag Colours";
          // 
          // kml_tag_markerdata_color_label
          // 
          this.kml_tag_markerdata_color_label.AutoSize = true;
          this.kml_tag_markerdata_color_label.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_markerdata_color_label.Location = new System.Drawing.Point(13, 103);
          this.kml_tag_markerdata_color_label.Name = "kml_tag_markerdata_color_label";
          this.kml_tag_markerdata_color_label.Size = new System.Drawing.Size(66, 13);
          this.kml_tag_markerdata_color_label.TabIndex = 4;
          this.kml_tag_markerdata_color_label.Text = "Marker Data:";
          // 
          // kml_tag_locatedata_color_label
          // 
          this.kml_tag_locatedata_color_label.AutoSize = true;
          this.kml_tag_locatedata_color_label.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_locatedata_color_label.Location = new System.Drawing.Point(13, 67);
          this.kml_tag_locatedata_color_label.Name = "kml_tag_locatedata_color_label";
          this.kml_tag_locatedata_color_label.Size = new System.Drawing.Size(66, 13);
          this.kml_tag_locatedata_color_label.TabIndex = 3;
          this.kml_tag_locatedata_color_label.Text = "Locate Data:";
          // 
          // kml_tag_surveyheader_color_label
          // 
          this.kml_tag_surveyheader_color_label.AutoSize = true;
          this.kml_tag_surveyheader_color_label.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_tag_surveyheader_color_label.Location = new System.Drawing.Point(13, 31);
          this.kml_tag_surveyheader_color_label.Name = "kml_tag_surveyheader_color_label";
          this.kml_tag_surveyheader_color_label.Size = new System.Drawing.Size(42, 13);
          this.kml_tag_surveyheader_color_label.TabIndex = 1;
          this.kml_tag_surveyheader_color_label.Text = "Header:";
          // 
          // grbExtrasExtrudeOption
          // 
          this.grbExtrasExtrudeOption.Controls.Add(this.radioButton7);
          this.grbExtrasExtrudeOption.Controls.Add(this.radioButton6);
          this.grbExtrasExtrudeOption.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbExtrasExtrudeOption.Location = new System.Drawing.Point(13, 12);
          this.grbExtrasExtrudeOption.Name = "grbExtrasExtrudeOption";
          this.grbExtrasExtrudeOption.Size = new System.Drawing.Size(348, 70);
          this.grbExtrasExtrudeOption.TabIndex = 6;
          this.grbExtrasExtrudeOption.TabStop = false;
          this.grbExtrasExtrudeOption.Text = "Tag Format";
          // 
          // radioButton7
          // 
          this.radioButton7.AutoSize = true;
          this.radioButton7.ForeColor = System.Drawing.SystemColors.ControlText;
          this.radioButton7.Location = new System.Drawing.Point(34, 31);
          this.radioButton7.Name = "radioButton7";
          this.radioButton7.Size = new System.Drawing.Size(69, 17);
          this.radioButton7.TabIndex = 2;
          this.radioButton7.TabStop = true;
          this.radioButton7.Text = "MRX";
          this.radioButton7.UseVisualStyleBackColor = true;
          this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButtonShowVLabel_CheckedChanged);
          // 
          // radioButton6
          // 
          this.radioButton6.AutoSize = true;
          this.radioButton6.ForeColor = System.Drawing.SystemColors.ControlText;
          this.radioButton6.Location = new System.Drawing.Point(234, 31);
          this.radioButton6.Name = "radioButton6";
          this.radioButton6.Size = new System.Drawing.Size(55, 17);
          this.radioButton6.TabIndex = 1;
          this.radioButton6.TabStop = true;
          this.radioButton6.Text = "FireFox";
          this.radioButton6.UseVisualStyleBackColor = true;
          this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButtonVLabelOption_CheckedChanged);
          // 
          // tpgIconsSetting
          // 
          this.tpgIconsSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgIconsSetting.Controls.Add(this.enable_Lines_checkBox);
          this.tpgIconsSetting.Controls.Add(this.line_colour_title_label);
          this.tpgIconsSetting.Controls.Add(this.line_width_label);
          this.tpgIconsSetting.Location = new System.Drawing.Point(4, 22);
          this.tpgIconsSetting.Name = "tpgIconsSetting";
          this.tpgIconsSetting.Padding = new System.Windows.Forms.Padding(3);
          this.tpgIconsSetting.Size = new System.Drawing.Size(377, 310);
          this.tpgIconsSetting.TabIndex = 4;
          this.tpgIconsSetting.Text = "Line";
          // 
          // enable_Lines_checkBox
          // 
          this.enable_Lines_checkBox.AutoSize = true;
          this.enable_Lines_checkBox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.enable_Lines_checkBox.Location = new System.Drawing.Point(17, 19);
          this.enable_Lines_checkBox.Name = "enable_Lines_checkBox";
          this.enable_Lines_checkBox.Size = new System.Drawing.Size(83, 17);
          this.enable_Lines_checkBox.TabIndex = 29;
          this.enable_Lines_checkBox.Text = "Display Line";
          this.enable_Lines_checkBox.UseVisualStyleBackColor = true;
          this.enable_Lines_checkBox.CheckedChanged += new System.EventHandler(this.checkBoxShowJustSelectedArea_CheckedChanged);
          // 
          // line_colour_title_label
          // 
          this.line_colour_title_label.Controls.Add(this.line_colour_textBox);
          this.line_colour_title_label.Controls.Add(this.line_colour_label);
          this.line_colour_title_label.ForeColor = System.Drawing.SystemColors.ControlText;
          this.line_colour_title_label.Location = new System.Drawing.Point(14, 42);
          this.line_colour_title_label.Name = "line_colour_title_label";
          this.line_colour_title_label.Size = new System.Drawing.Size(348, 67);
          this.line_colour_title_label.TabIndex = 27;
          this.line_colour_title_label.TabStop = false;
          this.line_colour_title_label.Text = "Colour";
          // 
          // line_colour_textBox
          // 
          this.line_colour_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.line_colour_textBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.line_colour_textBox.Location = new System.Drawing.Point(278, 26);
          this.line_colour_textBox.Name = "line_colour_textBox";
          this.line_colour_textBox.Size = new System.Drawing.Size(50, 23);
          this.line_colour_textBox.TabIndex = 3;
          this.line_colour_textBox.UseVisualStyleBackColor = true;
          this.line_colour_textBox.Click += new System.EventHandler(this.labelThumbColor_Click);
          // 
          // line_colour_label
          // 
          this.line_colour_label.AutoSize = true;
          this.line_colour_label.Location = new System.Drawing.Point(18, 31);
          this.line_colour_label.Name = "line_colour_label";
          this.line_colour_label.Size = new System.Drawing.Size(74, 13);
          this.line_colour_label.TabIndex = 1;
          this.line_colour_label.Text = "Line colour:";
          // 
          // line_width_label
          // 
          this.line_width_label.Controls.Add(this.textBox4);
          this.line_width_label.Controls.Add(this.line_width_numericUpDown);
          this.line_width_label.ForeColor = System.Drawing.SystemColors.ControlText;
          this.line_width_label.Location = new System.Drawing.Point(14, 116);
          this.line_width_label.Name = "line_width_label";
          this.line_width_label.Size = new System.Drawing.Size(348, 70);
          this.line_width_label.TabIndex = 28;
          this.line_width_label.TabStop = false;
          this.line_width_label.Text = "Width";
          // 
          // textBox4
          // 
          this.textBox4.AutoSize = true;
          this.textBox4.ForeColor = System.Drawing.Color.Black;
          this.textBox4.Location = new System.Drawing.Point(292, 29);
          this.textBox4.Name = "textBox4";
          this.textBox4.Size = new System.Drawing.Size(16, 13);
          this.textBox4.TabIndex = 1;
          this.textBox4.Text = "Top";
          // 
          // line_width_numericUpDown
          // 
          this.line_width_numericUpDown.Location = new System.Drawing.Point(19, 17);
          this.line_width_numericUpDown.Maximum = 5;
          this.line_width_numericUpDown.Minimum = 1;
          this.line_width_numericUpDown.Name = "line_width_numericUpDown";
          this.line_width_numericUpDown.Size = new System.Drawing.Size(270, 45);
          this.line_width_numericUpDown.TabIndex = 0;
          this.line_width_numericUpDown.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.line_width_numericUpDown.Value = 5;
          this.line_width_numericUpDown.Scroll += new System.EventHandler(this.trackBarThumbTransparency_ValueChanged);
          // 
          // tpgOtherSettings
          // 
          this.tpgOtherSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgOtherSettings.Controls.Add(this.kml_options_filter_survey_measurements_checkbox);
          this.tpgOtherSettings.Controls.Add(this.kml_options_filter_datalogs_checkbox);
          this.tpgOtherSettings.Controls.Add(this.grbOthersTransitions);
          this.tpgOtherSettings.Controls.Add(this.grbOthersState);
          this.tpgOtherSettings.Controls.Add(this.grbPOIOptionsColorMode);
          this.tpgOtherSettings.Location = new System.Drawing.Point(4, 22);
          this.tpgOtherSettings.Name = "tpgOtherSettings";
          this.tpgOtherSettings.Padding = new System.Windows.Forms.Padding(3);
          this.tpgOtherSettings.Size = new System.Drawing.Size(377, 310);
          this.tpgOtherSettings.TabIndex = 6;
          this.tpgOtherSettings.Text = "Filter";
          // 
          // kml_options_filter_survey_measurements_checkbox
          // 
          this.kml_options_filter_survey_measurements_checkbox.AutoSize = true;
          this.kml_options_filter_survey_measurements_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_options_filter_survey_measurements_checkbox.Location = new System.Drawing.Point(31, 44);
          this.kml_options_filter_survey_measurements_checkbox.Name = "kml_options_filter_survey_measurements_checkbox";
          this.kml_options_filter_survey_measurements_checkbox.Size = new System.Drawing.Size(207, 17);
          this.kml_options_filter_survey_measurements_checkbox.TabIndex = 29;
          this.kml_options_filter_survey_measurements_checkbox.Text = "Filter Survey Measurements";
          this.kml_options_filter_survey_measurements_checkbox.UseVisualStyleBackColor = true;
          // 
          // kml_options_filter_datalogs_checkbox
          // 
          this.kml_options_filter_datalogs_checkbox.AutoSize = true;
          this.kml_options_filter_datalogs_checkbox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_options_filter_datalogs_checkbox.Location = new System.Drawing.Point(31, 15);
          this.kml_options_filter_datalogs_checkbox.Name = "kml_options_filter_datalogs_checkbox";
          this.kml_options_filter_datalogs_checkbox.Size = new System.Drawing.Size(151, 17);
          this.kml_options_filter_datalogs_checkbox.TabIndex = 28;
          this.kml_options_filter_datalogs_checkbox.Text = "Filter Data Logs";
          this.kml_options_filter_datalogs_checkbox.UseVisualStyleBackColor = true;
          // 
          // grbOthersTransitions
          // 
          this.grbOthersTransitions.Controls.Add(this.kml_options_filter_sample_textBox);
          this.grbOthersTransitions.Controls.Add(this.kml_options_filter_sample_numeric);
          this.grbOthersTransitions.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbOthersTransitions.Location = new System.Drawing.Point(15, 220);
          this.grbOthersTransitions.Name = "grbOthersTransitions";
          this.grbOthersTransitions.Size = new System.Drawing.Size(345, 76);
          this.grbOthersTransitions.TabIndex = 27;
          this.grbOthersTransitions.TabStop = false;
          this.grbOthersTransitions.Text = "Sample";
          // 
          // kml_options_filter_sample_textBox
          // 
          this.kml_options_filter_sample_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.kml_options_filter_sample_textBox.AutoSize = true;
          this.kml_options_filter_sample_textBox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.kml_options_filter_sample_textBox.Location = new System.Drawing.Point(306, 34);
          this.kml_options_filter_sample_textBox.Name = "kml_options_filter_sample_textBox";
          this.kml_options_filter_sample_textBox.Size = new System.Drawing.Size(13, 13);
          this.kml_options_filter_sample_textBox.TabIndex = 1;
          this.kml_options_filter_sample_textBox.Text = "0";
          // 
          // kml_options_filter_sample_numeric
          // 
          this.kml_options_filter_sample_numeric.Location = new System.Drawing.Point(16, 20);
          this.kml_options_filter_sample_numeric.Maximum = 100;
          this.kml_options_filter_sample_numeric.Minimum = 1;
          this.kml_options_filter_sample_numeric.Name = "kml_options_filter_sample_numeric";
          this.kml_options_filter_sample_numeric.Size = new System.Drawing.Size(270, 45);
          this.kml_options_filter_sample_numeric.TabIndex = 0;
          this.kml_options_filter_sample_numeric.TickFrequency = 5;
          this.kml_options_filter_sample_numeric.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.kml_options_filter_sample_numeric.Value = 1;
          this.kml_options_filter_sample_numeric.Scroll += new System.EventHandler(this.trackBarKMLCurrentRegionLinesTransparency_ValueChanged);
          // 
          // grbOthersState
          // 
          this.grbOthersState.Controls.Add(this.textBox3);
          this.grbOthersState.Controls.Add(this.numericUpDown1);
          this.grbOthersState.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbOthersState.Location = new System.Drawing.Point(15, 138);
          this.grbOthersState.Name = "grbOthersState";
          this.grbOthersState.Size = new System.Drawing.Size(345, 76);
          this.grbOthersState.TabIndex = 26;
          this.grbOthersState.TabStop = false;
          this.grbOthersState.Text = "Minimum Satellites";
          // 
          // textBox3
          // 
          this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.textBox3.AutoSize = true;
          this.textBox3.ForeColor = System.Drawing.SystemColors.ControlText;
          this.textBox3.Location = new System.Drawing.Point(306, 34);
          this.textBox3.Name = "textBox3";
          this.textBox3.Size = new System.Drawing.Size(13, 13);
          this.textBox3.TabIndex = 1;
          this.textBox3.Text = "0";
          // 
          // numericUpDown1
          // 
          this.numericUpDown1.Location = new System.Drawing.Point(16, 20);
          this.numericUpDown1.Maximum = 20;
          this.numericUpDown1.Minimum = 1;
          this.numericUpDown1.Name = "numericUpDown1";
          this.numericUpDown1.Size = new System.Drawing.Size(270, 45);
          this.numericUpDown1.TabIndex = 0;
          this.numericUpDown1.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.numericUpDown1.Value = 1;
          this.numericUpDown1.Scroll += new System.EventHandler(this.trackBarKMLCurrentRegionFillTransparency_ValueChanged);
          // 
          // grbPOIOptionsColorMode
          // 
          this.grbPOIOptionsColorMode.Controls.Add(this.comboBox1);
          this.grbPOIOptionsColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbPOIOptionsColorMode.Location = new System.Drawing.Point(15, 71);
          this.grbPOIOptionsColorMode.Name = "grbPOIOptionsColorMode";
          this.grbPOIOptionsColorMode.Size = new System.Drawing.Size(345, 61);
          this.grbPOIOptionsColorMode.TabIndex = 25;
          this.grbPOIOptionsColorMode.TabStop = false;
          this.grbPOIOptionsColorMode.Text = "Precision";
          // 
          // comboBox1
          // 
          this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.comboBox1.FormattingEnabled = true;
          this.comboBox1.Location = new System.Drawing.Point(16, 23);
          this.comboBox1.Name = "comboBox1";
          this.comboBox1.Size = new System.Drawing.Size(315, 21);
          this.comboBox1.TabIndex = 2;
          // 
          // Label_colour_highlight_button
          // 
          this.Label_colour_highlight_button.Color = System.Drawing.Color.Red;
          // 
          // Label_colour_normal_button
          // 
          this.Label_colour_normal_button.Color = System.Drawing.Color.Red;
          // 
          // line_colour_button
          // 
          this.line_colour_button.Color = System.Drawing.Color.Red;
          // 
          // kml_tag_markerdata_color_button
          // 
          this.kml_tag_markerdata_color_button.Color = System.Drawing.Color.Red;
          // 
          // Icon_colour_normal_button
          // 
          this.Icon_colour_normal_button.Color = System.Drawing.Color.Red;
          // 
          // kml_tag_surveyheader_color_textbox
          // 
          this.kml_tag_surveyheader_color_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.kml_tag_surveyheader_color_textbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.kml_tag_surveyheader_color_textbox.Location = new System.Drawing.Point(278, 26);
          this.kml_tag_surveyheader_color_textbox.Name = "kml_tag_surveyheader_color_textbox";
          this.kml_tag_surveyheader_color_textbox.Size = new System.Drawing.Size(50, 23);
          this.kml_tag_surveyheader_color_textbox.TabIndex = 7;
          this.kml_tag_surveyheader_color_textbox.UseVisualStyleBackColor = true;
          this.kml_tag_surveyheader_color_textbox.Click += new System.EventHandler(this.labelColorDefaultNode_Click);
          // 
          // kml_tag_locatedata_color_textbox
          // 
          this.kml_tag_locatedata_color_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.kml_tag_locatedata_color_textbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.kml_tag_locatedata_color_textbox.Location = new System.Drawing.Point(278, 62);
          this.kml_tag_locatedata_color_textbox.Name = "kml_tag_locatedata_color_textbox";
          this.kml_tag_locatedata_color_textbox.Size = new System.Drawing.Size(50, 23);
          this.kml_tag_locatedata_color_textbox.TabIndex = 8;
          this.kml_tag_locatedata_color_textbox.UseVisualStyleBackColor = true;
          this.kml_tag_locatedata_color_textbox.Click += new System.EventHandler(this.labelColorDefaultLabel_Click);
          // 
          // kml_tag_markerdata_color_textbox
          // 
          this.kml_tag_markerdata_color_textbox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.kml_tag_markerdata_color_textbox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.kml_tag_markerdata_color_textbox.Location = new System.Drawing.Point(278, 98);
          this.kml_tag_markerdata_color_textbox.Name = "kml_tag_markerdata_color_textbox";
          this.kml_tag_markerdata_color_textbox.Size = new System.Drawing.Size(50, 23);
          this.kml_tag_markerdata_color_textbox.TabIndex = 9;
          this.kml_tag_markerdata_color_textbox.UseVisualStyleBackColor = true;
          this.kml_tag_markerdata_color_textbox.Click += new System.EventHandler(this.labelShowTextColor_Click);
          // 
          // KMLOptionsForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.ClientSize = new System.Drawing.Size(410, 398);
          this.Controls.Add(this.tcooOptions);
          this.Controls.Add(this.bixOk);
          this.Controls.Add(this.bixCancel);
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
          this.MaximizeBox = false;
          this.MinimizeBox = false;
          this.Name = "KMLOptionsForm";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
          this.Text = "KML Options";
          this.Load += new System.EventHandler(this.kml_options_load);
          this.tpgMain.ResumeLayout(false);
          this.grbMainTextSize.ResumeLayout(false);
          this.grbMainTextSize.PerformLayout();
          this.grbMainTextColorMode.ResumeLayout(false);
          this.grbMainTextColorMode.PerformLayout();
          this.rbnMainTextColorModeUsed.ResumeLayout(false);
          this.rbnMainTextColorModeUsed.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.label_scale_numericUpDown)).EndInit();
          this.grpMainTextV.ResumeLayout(false);
          this.grpMainTextV.PerformLayout();
          this.grpMainTextC.ResumeLayout(false);
          this.grpMainTextC.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.label_opacity_numericUpDown)).EndInit();
          this.tpgBackColour.ResumeLayout(false);
          this.grbMainTextColorModeSub.ResumeLayout(false);
          this.grbMainTextColorModeSub.PerformLayout();
          this.grpMainTextBColorMode.ResumeLayout(false);
          this.grpMainTextBColorMode.PerformLayout();
          this.grpMainTextBOpacity.ResumeLayout(false);
          this.grpMainTextBOpacity.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.icon_opacity_numericUpDown)).EndInit();
          this.grbMainTextMainColor.ResumeLayout(false);
          ((System.ComponentModel.ISupportInitialize)(this.grpMainTextMainColor)).EndInit();
          this.tpgPOIOptions.ResumeLayout(false);
          this.tcrPOIOptions.ResumeLayout(false);
          this.tpgTextColour.ResumeLayout(false);
          this.tpgTextColour.PerformLayout();
          this.tpgTagsContent.ResumeLayout(false);
          this.tpgTagsContent.PerformLayout();
          this.tpgOthersContent.ResumeLayout(false);
          this.tpgOthersContent.PerformLayout();
          this.tcooOptions.ResumeLayout(false);
          this.tpgExtrasOptions.ResumeLayout(false);
          this.grbExtrasAltitudeMode.ResumeLayout(false);
          this.grbExtrasAltitudeMode.PerformLayout();
          this.grbExtrasExtrudeOption.ResumeLayout(false);
          this.grbExtrasExtrudeOption.PerformLayout();
          this.tpgIconsSetting.ResumeLayout(false);
          this.tpgIconsSetting.PerformLayout();
          this.line_colour_title_label.ResumeLayout(false);
          this.line_colour_title_label.PerformLayout();
          this.line_width_label.ResumeLayout(false);
          this.line_width_label.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.line_width_numericUpDown)).EndInit();
          this.tpgOtherSettings.ResumeLayout(false);
          this.tpgOtherSettings.PerformLayout();
          this.grbOthersTransitions.ResumeLayout(false);
          this.grbOthersTransitions.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.kml_options_filter_sample_numeric)).EndInit();
          this.grbOthersState.ResumeLayout(false);
          this.grbOthersState.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
          this.grbPOIOptionsColorMode.ResumeLayout(false);
          this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Button bixOk;
      private System.Windows.Forms.Button bixCancel;
      private System.Windows.Forms.ToolTip tlpMain;
      private System.Windows.Forms.TabPage tpgMain;
      private System.Windows.Forms.GroupBox grpMainTextV;
      private System.Windows.Forms.RadioButton radioButton2;
      private System.Windows.Forms.RadioButton radioButton3;
      private System.Windows.Forms.RadioButton radioButton1;
      private System.Windows.Forms.GroupBox grpMainTextC;
      private System.Windows.Forms.PictureBox grpMainTextMainColor;
      private System.Windows.Forms.GroupBox grbMainTextColorMode;
      private System.Windows.Forms.GroupBox rbnMainTextColorModeUsed;
      private System.Windows.Forms.ColorDialog Label_colour_highlight_button;
      private System.Windows.Forms.ColorDialog Label_colour_normal_button;
      private System.Windows.Forms.GroupBox grbMainTextSize;
      private System.Windows.Forms.TabPage tpgBackColour;
      private System.Windows.Forms.GroupBox grpMainTextBColorMode;
      private System.Windows.Forms.GroupBox grbMainTextMainColor;
      private System.Windows.Forms.GroupBox grpMainTextBOpacity;
      private System.Windows.Forms.ColorDialog line_colour_button;
      private System.Windows.Forms.ColorDialog kml_tag_markerdata_color_button;
      private System.Windows.Forms.ColorDialog Icon_colour_normal_button;
      private System.Windows.Forms.ColorDialog kml_tag_surveyheader_color_button;
      private System.Windows.Forms.ColorDialog kml_tag_locatedata_color_button;
      private System.Windows.Forms.ColorDialog Icon_colour_highlight_button;
      private Button kml_tag_surveyheader_color_textbox;
      private Button kml_tag_locatedata_color_textbox;
      private Button kml_tag_markerdata_color_textbox;
      private TabPage tpgPOIOptions;
      private TabControl tcrPOIOptions;
      private TabPage tpgExtrasOptions;
      private GroupBox grbExtrasAltitudeMode;
      private Label kml_tag_markerdata_color_label;
      private Label kml_tag_locatedata_color_label;
      private Label kml_tag_surveyheader_color_label;
      private GroupBox grbExtrasExtrudeOption;
      private RadioButton radioButton7;
      private RadioButton radioButton6;
      private TabPage tpgIconsSetting;
      private CheckBox enable_Lines_checkBox;
      private GroupBox line_colour_title_label;
      private Button line_colour_textBox;
      private Label line_colour_label;
      private GroupBox line_width_label;
      private Label textBox4;
      private TrackBar line_width_numericUpDown;
      private TabPage tpgTagsContent;
      private TabPage tpgOthersContent;
      private TabPage tpgOtherSettings;
      private GroupBox grbOthersTransitions;
      private Label kml_options_filter_sample_textBox;
      private TrackBar kml_options_filter_sample_numeric;
      private GroupBox grbOthersState;
      private Label textBox3;
      private TrackBar numericUpDown1;
      private GroupBox grbPOIOptionsColorMode;
      private ComboBox comboBox1;
      private CheckBox kml_options_filter_survey_measurements_checkbox;
      private CheckBox kml_options_filter_datalogs_checkbox;
      private CheckBox kml_tag_markerdata_type_checkbox;
      private CheckBox kml_tag_markerdata_gain_checkbox;
      private CheckBox kml_tag_markerdata_depth_checkbox;
      private CheckBox kml_tag_markerdata_signal_checkbox;
      private CheckBox kml_tag_loglocate_signalstrength_checkbox;
      private CheckBox kml_tag_loglocate_antennamenu_checkbox;
      private CheckBox kml_options_log_sond_freq_checkbox;
      private CheckBox kml_tag_loglocate_volume_checkbox;
      private CheckBox kml_tag_loglocate_cdphase_checkbox;
      private CheckBox kml_tag_loglocate_logid_checkbox;
      private CheckBox kml_tag_loglocate_curr_checkbox;
      private CheckBox kml_tag_loglocate_fw_checkbox;
      private CheckBox kml_tag_loglocate_gain_checkbox;
      private CheckBox kml_tag_loglocate_depth_checkbox;
      private TrackBar label_scale_numericUpDown;
      private TrackBar label_opacity_numericUpDown;
      private TrackBar icon_opacity_numericUpDown;
      private Button label_colour_highlight_textBox;
      private Button label_colour_normal_textBox;
      private Label label_colour_normal_label;
      private Label lblMainTextColorModeStyle3;
      private Label label_scale_textbox;
      private CheckBox kml_tag_loglocate_altmenu2_checkbox;
      private CheckBox kml_tag_datalog_power_setting_checkbox;
      private CheckBox kml_tag_datalog_depth_units_checkbox;
      private CheckBox kml_tag_loglocate_compassdata_checkbox;
      private CheckBox kml_tag_loglocate_warning_checkbox;
      private CheckBox kml_tag_loglocate_rightarrow_checkbox;
      private CheckBox kml_tag_loglocate_surveydata_checkbox;
      private CheckBox kml_tag_log_gmk_inc_marker_checkbox;
      private CheckBox kml_tag_loglocate_icon_options_checkbox;
      private CheckBox kml_tag_loglocate_othermenu_checkbox;
      private CheckBox kml_tag_loglocate_altmenu1_checkbox;
      private CheckBox kml_tag_datalog_dop_status_checkbox;
      private CheckBox kml_tag_loglocate_other_checkbox;
      private CheckBox kml_tag_loglocate_sondevength_checkbox;
      private CheckBox kml_tag_loglocate_firmware_checkbox;
      private CheckBox kml_tag_loglocate_ffdepth_checkbox;
      private CheckBox kml_tag_loglocate_user_warning_checkbox;
      private CheckBox kml_tag_datalog_accessory_enabled_checkbox;
      private CheckBox kml_tag_datalog_marker_mode_checkbox;
      private CheckBox kml_tag_loglocate_ffsignal_checkbox;
      private CheckBox kml_tag_loglocate_battery_checkbox;
      private CheckBox kml_tag_loglocate_leftarrow_checkbox;
      private CheckBox kml_tag_loglocate_line_checkbox;
      private CheckBox kml_tag_loglocate_compassangle_checkbox;
      private CheckBox kml_tag_loglocate_accessory_type_checkbox;
      private Label label_colour_highlight_label;
      private GroupBox grbMainTextColorModeSub;
      private Button icon_colour_highlight_textbox;
      private Label icon_colour_highlight_label;
      private Button icon_colour_normal_textbox;
      private Label icon_colour_normal_label;
      private ComboBox Icon_comboBox;
      private Label textBox2;
      private Label lblBOpacityTitle;
      private TabControl tcooOptions;
      private TabPage tpgTextColour;
   }
}
