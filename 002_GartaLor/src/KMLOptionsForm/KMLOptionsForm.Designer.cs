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
          this.lblMainTextSelectedOption = new System.Windows.Forms.Button();
          this.lblMainTextSize = new System.Windows.Forms.Label();
          this.grbMainTextColorMode = new System.Windows.Forms.GroupBox();
          this.lblMainTextColorModeNormal = new System.Windows.Forms.Button();
          this.rbnMainTextColorModeRandom = new System.Windows.Forms.Label();
          this.rbnMainTextColorModeUsed = new System.Windows.Forms.GroupBox();
          this.lblMainTextColorModeStyle3 = new System.Windows.Forms.Label();
          this.lblMainTextColorModeStyle2 = new System.Windows.Forms.Label();
          this.trkMainTextSize = new System.Windows.Forms.TrackBar();
          this.grpMainTextV = new System.Windows.Forms.GroupBox();
          this.rbnMainTextV = new System.Windows.Forms.RadioButton();
          this.rbnMainTextH = new System.Windows.Forms.RadioButton();
          this.rbnMainTextVH = new System.Windows.Forms.RadioButton();
          this.grpMainTextC = new System.Windows.Forms.GroupBox();
          this.trkMainTextOpacity = new System.Windows.Forms.TrackBar();
          this.tpgBackColour = new System.Windows.Forms.TabPage();
          this.grbMainTextColorModeSub = new System.Windows.Forms.GroupBox();
          this.lblMainTextSubColorSelect = new System.Windows.Forms.Button();
          this.lblMainTextSubColor = new System.Windows.Forms.Label();
          this.grpMainTextBColorMode = new System.Windows.Forms.GroupBox();
          this.lblMainTextBColSelect = new System.Windows.Forms.Button();
          this.klrMainTextBColSelect = new System.Windows.Forms.Label();
          this.grpMainTextBOpacity = new System.Windows.Forms.GroupBox();
          this.lblBOpacityTitle = new System.Windows.Forms.Label();
          this.lblMainTextBOpacity = new System.Windows.Forms.Label();
          this.trkMainTextBOpacity = new System.Windows.Forms.TrackBar();
          this.grbMainTextMainColor = new System.Windows.Forms.GroupBox();
          this.grpMainTextMainColor = new System.Windows.Forms.PictureBox();
          this.cbxMainTextMainTextColor = new System.Windows.Forms.ComboBox();
          this.tpgPOIOptions = new System.Windows.Forms.TabPage();
          this.tcrPOIOptions = new System.Windows.Forms.TabControl();
          this.tpgTextColour = new System.Windows.Forms.TabPage();
          this.chkRefNamesTextColour = new System.Windows.Forms.CheckBox();
          this.chkRefNullateTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesShowTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesShowBackTextColour = new System.Windows.Forms.CheckBox();
          this.tpgTagsContent = new System.Windows.Forms.TabPage();
          this.rbnMainTextOthersQualityScore = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersElementsId = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersMultiLines = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersTooltips = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersCustomIcons = new System.Windows.Forms.CheckBox();
          this.chkrefNamesPinningTextColour = new System.Windows.Forms.CheckBox();
          this.chkOthersShow = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersBBox = new System.Windows.Forms.CheckBox();
          this.chkOthersStatic = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersCentroid = new System.Windows.Forms.CheckBox();
          this.chkrefNamesTransparentBackTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesMaxVisibleBackTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesOffsetBackTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesMaxVisibleTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesBlinkBackTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesOffsetTextColour = new System.Windows.Forms.CheckBox();
          this.chkrefNamesBlinkTextColour = new System.Windows.Forms.CheckBox();
          this.tpgOthersContent = new System.Windows.Forms.TabPage();
          this.rbnMainTextOthersPOIs = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersDuplicateWay = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersRefresh = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersSimulate = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersAuxiliar = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersWay = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersPOI = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersRoute = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersZip = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersNotAssigned = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersConnection = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersElevation = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersCrossing = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersNetwork = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersNumber = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersName = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersToll = new System.Windows.Forms.CheckBox();
          this.rbnMainTextOthersLock = new System.Windows.Forms.CheckBox();
          this.tcooOptions = new System.Windows.Forms.TabControl();
          this.tpgExtrasOptions = new System.Windows.Forms.TabPage();
          this.grbExtrasAltitudeMode = new System.Windows.Forms.GroupBox();
          this.lblExtrasColorsCode = new System.Windows.Forms.Label();
          this.lblExtrasDeselectAll = new System.Windows.Forms.Label();
          this.lblExtrasSelectAll = new System.Windows.Forms.Label();
          this.grbExtrasExtrudeOption = new System.Windows.Forms.GroupBox();
          this.rbnTagsRouteDivided = new System.Windows.Forms.RadioButton();
          this.rbnTagsRouteUndivided = new System.Windows.Forms.RadioButton();
          this.tpgIconsSetting = new System.Windows.Forms.TabPage();
          this.chkExtrasCustomIcon = new System.Windows.Forms.CheckBox();
          this.grbExtrasTessellate = new System.Windows.Forms.GroupBox();
          this.bixExtrasTessellateColor = new System.Windows.Forms.Button();
          this.lblExtrasTessellateColor = new System.Windows.Forms.Label();
          this.grpExtrasCustomIcon = new System.Windows.Forms.GroupBox();
          this.lblExtrasCustomIcon = new System.Windows.Forms.Label();
          this.trkExtrasExtrudeHeight = new System.Windows.Forms.TrackBar();
          this.tpgOtherSettings = new System.Windows.Forms.TabPage();
          this.chkPOIOptionsPColor = new System.Windows.Forms.CheckBox();
          this.chkPOIOptionsFColor = new System.Windows.Forms.CheckBox();
          this.grbOthersTransitions = new System.Windows.Forms.GroupBox();
          this.lblOthersPolygons = new System.Windows.Forms.Label();
          this.trkOthersPolygons = new System.Windows.Forms.TrackBar();
          this.grbOthersState = new System.Windows.Forms.GroupBox();
          this.lblOthersArea = new System.Windows.Forms.Label();
          this.trkOthersArea = new System.Windows.Forms.TrackBar();
          this.grbPOIOptionsColorMode = new System.Windows.Forms.GroupBox();
          this.cbxPOIOptionsColor = new System.Windows.Forms.ComboBox();
          this.colorDialogMainTFinal = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainTTop = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainBColor = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainTOutline = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainBColSelect = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainNOutline = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainNFill = new System.Windows.Forms.ColorDialog();
          this.colorDialogMainSubColor = new System.Windows.Forms.ColorDialog();
          this.bixSelectAll = new System.Windows.Forms.Button();
          this.bixDeselectAll = new System.Windows.Forms.Button();
          this.bixColorsCode = new System.Windows.Forms.Button();
          this.tpgMain.SuspendLayout();
          this.grbMainTextSize.SuspendLayout();
          this.grbMainTextColorMode.SuspendLayout();
          this.rbnMainTextColorModeUsed.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextSize)).BeginInit();
          this.grpMainTextV.SuspendLayout();
          this.grpMainTextC.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextOpacity)).BeginInit();
          this.tpgBackColour.SuspendLayout();
          this.grbMainTextColorModeSub.SuspendLayout();
          this.grpMainTextBColorMode.SuspendLayout();
          this.grpMainTextBOpacity.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextBOpacity)).BeginInit();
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
          this.grbExtrasTessellate.SuspendLayout();
          this.grpExtrasCustomIcon.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkExtrasExtrudeHeight)).BeginInit();
          this.tpgOtherSettings.SuspendLayout();
          this.grbOthersTransitions.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkOthersPolygons)).BeginInit();
          this.grbOthersState.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkOthersArea)).BeginInit();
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
          this.bixCancel.Click += new System.EventHandler(this.bixCancel_Click);
          // 
          // bixOk
          // 
          this.bixOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.bixOk.DialogResult = System.Windows.Forms.DialogResult.OK;
          this.bixOk.Location = new System.Drawing.Point(240, 363);
          this.bixOk.Name = "bixOk";
          this.bixOk.Size = new System.Drawing.Size(75, 23);
          this.bixOk.TabIndex = 1;
          this.bixOk.Text = "OK";
          this.bixOk.UseVisualStyleBackColor = true;
          this.bixOk.Click += new System.EventHandler(this.bixOk_Click);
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
          this.tpgMain.Text = "Text";
          // 
          // grbMainTextSize
          // 
          this.grbMainTextSize.Controls.Add(this.lblMainTextSelectedOption);
          this.grbMainTextSize.Controls.Add(this.lblMainTextSize);
          this.grbMainTextSize.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextSize.Location = new System.Drawing.Point(194, 86);
          this.grbMainTextSize.Name = "grbMainTextSize";
          this.grbMainTextSize.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextSize.TabIndex = 29;
          this.grbMainTextSize.TabStop = false;
          this.grbMainTextSize.Text = "Size";
          // 
          // lblMainTextSelectedOption
          // 
          this.lblMainTextSelectedOption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.lblMainTextSelectedOption.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.lblMainTextSelectedOption.Location = new System.Drawing.Point(100, 26);
          this.lblMainTextSelectedOption.Name = "lblMainTextSelectedOption";
          this.lblMainTextSelectedOption.Size = new System.Drawing.Size(50, 23);
          this.lblMainTextSelectedOption.TabIndex = 2;
          this.lblMainTextSelectedOption.UseVisualStyleBackColor = true;
          this.lblMainTextSelectedOption.Click += new System.EventHandler(this.lblMainTextSelectedOption_Click);
          // 
          // lblMainTextSize
          // 
          this.lblMainTextSize.AutoSize = true;
          this.lblMainTextSize.Location = new System.Drawing.Point(13, 31);
          this.lblMainTextSize.Name = "lblMainTextSize";
          this.lblMainTextSize.Size = new System.Drawing.Size(37, 13);
          this.lblMainTextSize.TabIndex = 1;
          this.lblMainTextSize.Text = "Color:";
          // 
          // grbMainTextColorMode
          // 
          this.grbMainTextColorMode.Controls.Add(this.lblMainTextColorModeNormal);
          this.grbMainTextColorMode.Controls.Add(this.rbnMainTextColorModeRandom);
          this.grbMainTextColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextColorMode.Location = new System.Drawing.Point(15, 86);
          this.grbMainTextColorMode.Name = "grbMainTextColorMode";
          this.grbMainTextColorMode.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextColorMode.TabIndex = 28;
          this.grbMainTextColorMode.TabStop = false;
          this.grbMainTextColorMode.Text = "Color Mode";
          // 
          // lblMainTextColorModeNormal
          // 
          this.lblMainTextColorModeNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.lblMainTextColorModeNormal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.lblMainTextColorModeNormal.Location = new System.Drawing.Point(101, 27);
          this.lblMainTextColorModeNormal.Name = "lblMainTextColorModeNormal";
          this.lblMainTextColorModeNormal.Size = new System.Drawing.Size(50, 23);
          this.lblMainTextColorModeNormal.TabIndex = 2;
          this.lblMainTextColorModeNormal.UseVisualStyleBackColor = true;
          this.lblMainTextColorModeNormal.Click += new System.EventHandler(this.lblMainTextColorModeNormal_Click);
          // 
          // rbnMainTextColorModeRandom
          // 
          this.rbnMainTextColorModeRandom.AutoSize = true;
          this.rbnMainTextColorModeRandom.Location = new System.Drawing.Point(13, 31);
          this.rbnMainTextColorModeRandom.Name = "rbnMainTextColorModeRandom";
          this.rbnMainTextColorModeRandom.Size = new System.Drawing.Size(37, 13);
          this.rbnMainTextColorModeRandom.TabIndex = 1;
          this.rbnMainTextColorModeRandom.Text = "Color:";
          // 
          // rbnMainTextColorModeUsed
          // 
          this.rbnMainTextColorModeUsed.Controls.Add(this.lblMainTextColorModeStyle3);
          this.rbnMainTextColorModeUsed.Controls.Add(this.lblMainTextColorModeStyle2);
          this.rbnMainTextColorModeUsed.Controls.Add(this.trkMainTextSize);
          this.rbnMainTextColorModeUsed.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextColorModeUsed.Location = new System.Drawing.Point(15, 228);
          this.rbnMainTextColorModeUsed.Name = "rbnMainTextColorModeUsed";
          this.rbnMainTextColorModeUsed.Size = new System.Drawing.Size(345, 70);
          this.rbnMainTextColorModeUsed.TabIndex = 26;
          this.rbnMainTextColorModeUsed.TabStop = false;
          this.rbnMainTextColorModeUsed.Text = "Used Color";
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
          // lblMainTextColorModeStyle2
          // 
          this.lblMainTextColorModeStyle2.AutoSize = true;
          this.lblMainTextColorModeStyle2.ForeColor = System.Drawing.Color.Black;
          this.lblMainTextColorModeStyle2.Location = new System.Drawing.Point(292, 29);
          this.lblMainTextColorModeStyle2.Name = "lblMainTextColorModeStyle2";
          this.lblMainTextColorModeStyle2.Size = new System.Drawing.Size(16, 13);
          this.lblMainTextColorModeStyle2.TabIndex = 1;
          this.lblMainTextColorModeStyle2.Text = "Top";
          // 
          // trkMainTextSize
          // 
          this.trkMainTextSize.Location = new System.Drawing.Point(19, 17);
          this.trkMainTextSize.Maximum = 25;
          this.trkMainTextSize.Minimum = 5;
          this.trkMainTextSize.Name = "trkMainTextSize";
          this.trkMainTextSize.Size = new System.Drawing.Size(270, 45);
          this.trkMainTextSize.TabIndex = 0;
          this.trkMainTextSize.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkMainTextSize.Value = 5;
          this.trkMainTextSize.Scroll += new System.EventHandler(this.trkMainTextSize_Scroll);
          // 
          // grpMainTextV
          // 
          this.grpMainTextV.Controls.Add(this.rbnMainTextV);
          this.grpMainTextV.Controls.Add(this.rbnMainTextH);
          this.grpMainTextV.Controls.Add(this.rbnMainTextVH);
          this.grpMainTextV.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextV.Location = new System.Drawing.Point(15, 13);
          this.grpMainTextV.Name = "grpMainTextV";
          this.grpMainTextV.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextV.TabIndex = 5;
          this.grpMainTextV.TabStop = false;
          this.grpMainTextV.Text = "Orientation";
          // 
          // rbnMainTextV
          // 
          this.rbnMainTextV.AutoSize = true;
          this.rbnMainTextV.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextV.Location = new System.Drawing.Point(139, 31);
          this.rbnMainTextV.Name = "rbnMainTextV";
          this.rbnMainTextV.Size = new System.Drawing.Size(43, 17);
          this.rbnMainTextV.TabIndex = 2;
          this.rbnMainTextV.TabStop = true;
          this.rbnMainTextV.Text = "Vert";
          this.rbnMainTextV.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextH
          // 
          this.rbnMainTextH.AutoSize = true;
          this.rbnMainTextH.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextH.Location = new System.Drawing.Point(211, 31);
          this.rbnMainTextH.Name = "rbnMainTextH";
          this.rbnMainTextH.Size = new System.Drawing.Size(83, 17);
          this.rbnMainTextH.TabIndex = 1;
          this.rbnMainTextH.TabStop = true;
          this.rbnMainTextH.Text = "HorzFlipped";
          this.rbnMainTextH.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextVH
          // 
          this.rbnMainTextVH.AutoSize = true;
          this.rbnMainTextVH.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextVH.Location = new System.Drawing.Point(19, 31);
          this.rbnMainTextVH.Name = "rbnMainTextVH";
          this.rbnMainTextVH.Size = new System.Drawing.Size(105, 17);
          this.rbnMainTextVH.TabIndex = 0;
          this.rbnMainTextVH.TabStop = true;
          this.rbnMainTextVH.Text = "VertHorFlipped";
          this.rbnMainTextVH.UseVisualStyleBackColor = true;
          // 
          // grpMainTextC
          // 
          this.grpMainTextC.Controls.Add(this.trkMainTextOpacity);
          this.grpMainTextC.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextC.Location = new System.Drawing.Point(15, 156);
          this.grpMainTextC.Name = "grpMainTextC";
          this.grpMainTextC.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextC.TabIndex = 3;
          this.grpMainTextC.TabStop = false;
          this.grpMainTextC.Text = "Text Size";
          this.grpMainTextC.Paint += new System.Windows.Forms.PaintEventHandler(this.grpMainTextC_Paint);
          // 
          // trkMainTextOpacity
          // 
          this.trkMainTextOpacity.LargeChange = 10;
          this.trkMainTextOpacity.Location = new System.Drawing.Point(19, 18);
          this.trkMainTextOpacity.Maximum = 255;
          this.trkMainTextOpacity.Name = "trkMainTextOpacity";
          this.trkMainTextOpacity.Size = new System.Drawing.Size(270, 45);
          this.trkMainTextOpacity.TabIndex = 0;
          this.trkMainTextOpacity.TickFrequency = 17;
          this.trkMainTextOpacity.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkMainTextOpacity.Scroll += new System.EventHandler(this.trkMainTextOpacity_Scroll);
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
          this.tpgBackColour.Text = "Background";
          // 
          // grbMainTextColorModeSub
          // 
          this.grbMainTextColorModeSub.Controls.Add(this.lblMainTextSubColorSelect);
          this.grbMainTextColorModeSub.Controls.Add(this.lblMainTextSubColor);
          this.grbMainTextColorModeSub.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextColorModeSub.Location = new System.Drawing.Point(195, 155);
          this.grbMainTextColorModeSub.Name = "grbMainTextColorModeSub";
          this.grbMainTextColorModeSub.Size = new System.Drawing.Size(166, 67);
          this.grbMainTextColorModeSub.TabIndex = 27;
          this.grbMainTextColorModeSub.TabStop = false;
          this.grbMainTextColorModeSub.Text = "Size";
          // 
          // lblMainTextSubColorSelect
          // 
          this.lblMainTextSubColorSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.lblMainTextSubColorSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.lblMainTextSubColorSelect.Location = new System.Drawing.Point(101, 26);
          this.lblMainTextSubColorSelect.Name = "lblMainTextSubColorSelect";
          this.lblMainTextSubColorSelect.Size = new System.Drawing.Size(50, 23);
          this.lblMainTextSubColorSelect.TabIndex = 2;
          this.lblMainTextSubColorSelect.UseVisualStyleBackColor = true;
          this.lblMainTextSubColorSelect.Click += new System.EventHandler(this.lblMainTextSubColorSelect_Click);
          // 
          // lblMainTextSubColor
          // 
          this.lblMainTextSubColor.AutoSize = true;
          this.lblMainTextSubColor.Location = new System.Drawing.Point(13, 31);
          this.lblMainTextSubColor.Name = "lblMainTextSubColor";
          this.lblMainTextSubColor.Size = new System.Drawing.Size(37, 13);
          this.lblMainTextSubColor.TabIndex = 1;
          this.lblMainTextSubColor.Text = "Color:";
          // 
          // grpMainTextBColorMode
          // 
          this.grpMainTextBColorMode.Controls.Add(this.lblMainTextBColSelect);
          this.grpMainTextBColorMode.Controls.Add(this.klrMainTextBColSelect);
          this.grpMainTextBColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextBColorMode.Location = new System.Drawing.Point(16, 155);
          this.grpMainTextBColorMode.Name = "grpMainTextBColorMode";
          this.grpMainTextBColorMode.Size = new System.Drawing.Size(166, 67);
          this.grpMainTextBColorMode.TabIndex = 26;
          this.grpMainTextBColorMode.TabStop = false;
          this.grpMainTextBColorMode.Text = "Color Mode";
          // 
          // lblMainTextBColSelect
          // 
          this.lblMainTextBColSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.lblMainTextBColSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.lblMainTextBColSelect.Location = new System.Drawing.Point(98, 26);
          this.lblMainTextBColSelect.Name = "lblMainTextBColSelect";
          this.lblMainTextBColSelect.Size = new System.Drawing.Size(50, 23);
          this.lblMainTextBColSelect.TabIndex = 2;
          this.lblMainTextBColSelect.UseVisualStyleBackColor = true;
          this.lblMainTextBColSelect.Click += new System.EventHandler(this.lblMainTextBColSelect_Click);
          // 
          // klrMainTextBColSelect
          // 
          this.klrMainTextBColSelect.AutoSize = true;
          this.klrMainTextBColSelect.Location = new System.Drawing.Point(13, 31);
          this.klrMainTextBColSelect.Name = "klrMainTextBColSelect";
          this.klrMainTextBColSelect.Size = new System.Drawing.Size(37, 13);
          this.klrMainTextBColSelect.TabIndex = 1;
          this.klrMainTextBColSelect.Text = "Color:";
          // 
          // grpMainTextBOpacity
          // 
          this.grpMainTextBOpacity.Controls.Add(this.lblBOpacityTitle);
          this.grpMainTextBOpacity.Controls.Add(this.lblMainTextBOpacity);
          this.grpMainTextBOpacity.Controls.Add(this.trkMainTextBOpacity);
          this.grpMainTextBOpacity.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpMainTextBOpacity.Location = new System.Drawing.Point(16, 227);
          this.grpMainTextBOpacity.Name = "grpMainTextBOpacity";
          this.grpMainTextBOpacity.Size = new System.Drawing.Size(345, 70);
          this.grpMainTextBOpacity.TabIndex = 25;
          this.grpMainTextBOpacity.TabStop = false;
          this.grpMainTextBOpacity.Text = "Used Color";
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
          // lblMainTextBOpacity
          // 
          this.lblMainTextBOpacity.AutoSize = true;
          this.lblMainTextBOpacity.ForeColor = System.Drawing.Color.Black;
          this.lblMainTextBOpacity.Location = new System.Drawing.Point(292, 31);
          this.lblMainTextBOpacity.Name = "lblMainTextBOpacity";
          this.lblMainTextBOpacity.Size = new System.Drawing.Size(16, 13);
          this.lblMainTextBOpacity.TabIndex = 1;
          this.lblMainTextBOpacity.Text = "Top";
          // 
          // trkMainTextBOpacity
          // 
          this.trkMainTextBOpacity.Location = new System.Drawing.Point(25, 15);
          this.trkMainTextBOpacity.Maximum = 25;
          this.trkMainTextBOpacity.Minimum = 5;
          this.trkMainTextBOpacity.Name = "trkMainTextBOpacity";
          this.trkMainTextBOpacity.Size = new System.Drawing.Size(264, 45);
          this.trkMainTextBOpacity.TabIndex = 0;
          this.trkMainTextBOpacity.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkMainTextBOpacity.Value = 5;
          this.trkMainTextBOpacity.Scroll += new System.EventHandler(this.trkMainTextBOpacity_Scroll);
          // 
          // grbMainTextMainColor
          // 
          this.grbMainTextMainColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.grbMainTextMainColor.Controls.Add(this.grpMainTextMainColor);
          this.grbMainTextMainColor.Controls.Add(this.cbxMainTextMainTextColor);
          this.grbMainTextMainColor.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbMainTextMainColor.Location = new System.Drawing.Point(16, 11);
          this.grbMainTextMainColor.Name = "grbMainTextMainColor";
          this.grbMainTextMainColor.Size = new System.Drawing.Size(345, 139);
          this.grbMainTextMainColor.TabIndex = 24;
          this.grbMainTextMainColor.TabStop = false;
          this.grbMainTextMainColor.Text = "Text Main Color";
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
          // cbxMainTextMainTextColor
          // 
          this.cbxMainTextMainTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxMainTextMainTextColor.FormattingEnabled = true;
          this.cbxMainTextMainTextColor.Location = new System.Drawing.Point(16, 23);
          this.cbxMainTextMainTextColor.Name = "cbxMainTextMainTextColor";
          this.cbxMainTextMainTextColor.Size = new System.Drawing.Size(315, 21);
          this.cbxMainTextMainTextColor.TabIndex = 2;
          this.cbxMainTextMainTextColor.SelectedIndexChanged += new System.EventHandler(this.cbxMainTextMainTextColor_SelectedIndexChanged);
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
          this.tpgPOIOptions.Text = "POI";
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
          this.tpgTextColour.Controls.Add(this.chkRefNamesTextColour);
          this.tpgTextColour.Controls.Add(this.chkRefNullateTextColour);
          this.tpgTextColour.Controls.Add(this.chkrefNamesShowTextColour);
          this.tpgTextColour.Controls.Add(this.chkrefNamesShowBackTextColour);
          this.tpgTextColour.Location = new System.Drawing.Point(4, 22);
          this.tpgTextColour.Name = "tpgTextColour";
          this.tpgTextColour.Padding = new System.Windows.Forms.Padding(3);
          this.tpgTextColour.Size = new System.Drawing.Size(358, 272);
          this.tpgTextColour.TabIndex = 0;
          this.tpgTextColour.Text = "  Text  ";
          // 
          // chkRefNamesTextColour
          // 
          this.chkRefNamesTextColour.AutoSize = true;
          this.chkRefNamesTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkRefNamesTextColour.Location = new System.Drawing.Point(14, 16);
          this.chkRefNamesTextColour.Name = "chkRefNamesTextColour";
          this.chkRefNamesTextColour.Size = new System.Drawing.Size(50, 17);
          this.chkRefNamesTextColour.TabIndex = 11;
          this.chkRefNamesTextColour.Text = "Target";
          this.chkRefNamesTextColour.UseVisualStyleBackColor = true;
          // 
          // chkRefNullateTextColour
          // 
          this.chkRefNullateTextColour.AutoSize = true;
          this.chkRefNullateTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkRefNullateTextColour.Location = new System.Drawing.Point(14, 76);
          this.chkRefNullateTextColour.Name = "chkRefNullateTextColour";
          this.chkRefNullateTextColour.Size = new System.Drawing.Size(48, 17);
          this.chkRefNullateTextColour.TabIndex = 12;
          this.chkRefNullateTextColour.Text = "Static";
          this.chkRefNullateTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesShowTextColour
          // 
          this.chkrefNamesShowTextColour.AutoSize = true;
          this.chkrefNamesShowTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesShowTextColour.Location = new System.Drawing.Point(14, 56);
          this.chkrefNamesShowTextColour.Name = "chkrefNamesShowTextColour";
          this.chkrefNamesShowTextColour.Size = new System.Drawing.Size(55, 17);
          this.chkrefNamesShowTextColour.TabIndex = 15;
          this.chkrefNamesShowTextColour.Text = "Show";
          this.chkrefNamesShowTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesShowBackTextColour
          // 
          this.chkrefNamesShowBackTextColour.AutoSize = true;
          this.chkrefNamesShowBackTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesShowBackTextColour.Location = new System.Drawing.Point(14, 36);
          this.chkrefNamesShowBackTextColour.Name = "chkrefNamesShowBackTextColour";
          this.chkrefNamesShowBackTextColour.Size = new System.Drawing.Size(55, 17);
          this.chkrefNamesShowBackTextColour.TabIndex = 13;
          this.chkrefNamesShowBackTextColour.Text = "Show";
          this.chkrefNamesShowBackTextColour.UseVisualStyleBackColor = true;
          // 
          // tpgTagsContent
          // 
          this.tpgTagsContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersQualityScore);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersElementsId);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersMultiLines);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersTooltips);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersCustomIcons);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesPinningTextColour);
          this.tpgTagsContent.Controls.Add(this.chkOthersShow);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersBBox);
          this.tpgTagsContent.Controls.Add(this.chkOthersStatic);
          this.tpgTagsContent.Controls.Add(this.rbnMainTextOthersCentroid);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesTransparentBackTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesMaxVisibleBackTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesOffsetBackTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesMaxVisibleTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesBlinkBackTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesOffsetTextColour);
          this.tpgTagsContent.Controls.Add(this.chkrefNamesBlinkTextColour);
          this.tpgTagsContent.Location = new System.Drawing.Point(4, 22);
          this.tpgTagsContent.Name = "tpgTagsContent";
          this.tpgTagsContent.Padding = new System.Windows.Forms.Padding(3);
          this.tpgTagsContent.Size = new System.Drawing.Size(358, 272);
          this.tpgTagsContent.TabIndex = 1;
          this.tpgTagsContent.Text = "Tags";
          // 
          // rbnMainTextOthersQualityScore
          // 
          this.rbnMainTextOthersQualityScore.AutoSize = true;
          this.rbnMainTextOthersQualityScore.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersQualityScore.Location = new System.Drawing.Point(14, 136);
          this.rbnMainTextOthersQualityScore.Name = "rbnMainTextOthersQualityScore";
          this.rbnMainTextOthersQualityScore.Size = new System.Drawing.Size(99, 17);
          this.rbnMainTextOthersQualityScore.TabIndex = 31;
          this.rbnMainTextOthersQualityScore.Text = "Quality Score";
          this.rbnMainTextOthersQualityScore.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersElementsId
          // 
          this.rbnMainTextOthersElementsId.AutoSize = true;
          this.rbnMainTextOthersElementsId.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersElementsId.Location = new System.Drawing.Point(179, 16);
          this.rbnMainTextOthersElementsId.Name = "rbnMainTextOthersElementsId";
          this.rbnMainTextOthersElementsId.Size = new System.Drawing.Size(109, 17);
          this.rbnMainTextOthersElementsId.TabIndex = 30;
          this.rbnMainTextOthersElementsId.Text = "Fill Areas";
          this.rbnMainTextOthersElementsId.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersMultiLines
          // 
          this.rbnMainTextOthersMultiLines.AutoSize = true;
          this.rbnMainTextOthersMultiLines.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersMultiLines.Location = new System.Drawing.Point(14, 116);
          this.rbnMainTextOthersMultiLines.Name = "rbnMainTextOthersMultiLines";
          this.rbnMainTextOthersMultiLines.Size = new System.Drawing.Size(96, 17);
          this.rbnMainTextOthersMultiLines.TabIndex = 29;
          this.rbnMainTextOthersMultiLines.Text = "Multi-lines";
          this.rbnMainTextOthersMultiLines.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersTooltips
          // 
          this.rbnMainTextOthersTooltips.AutoSize = true;
          this.rbnMainTextOthersTooltips.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersTooltips.Location = new System.Drawing.Point(14, 176);
          this.rbnMainTextOthersTooltips.Name = "rbnMainTextOthersTooltips";
          this.rbnMainTextOthersTooltips.Size = new System.Drawing.Size(102, 17);
          this.rbnMainTextOthersTooltips.TabIndex = 28;
          this.rbnMainTextOthersTooltips.Text = "Tooltips";
          this.rbnMainTextOthersTooltips.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersCustomIcons
          // 
          this.rbnMainTextOthersCustomIcons.AutoSize = true;
          this.rbnMainTextOthersCustomIcons.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersCustomIcons.Location = new System.Drawing.Point(14, 96);
          this.rbnMainTextOthersCustomIcons.Name = "rbnMainTextOthersCustomIcons";
          this.rbnMainTextOthersCustomIcons.Size = new System.Drawing.Size(82, 17);
          this.rbnMainTextOthersCustomIcons.TabIndex = 27;
          this.rbnMainTextOthersCustomIcons.Text = "Favorites";
          this.rbnMainTextOthersCustomIcons.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesPinningTextColour
          // 
          this.chkrefNamesPinningTextColour.AutoSize = true;
          this.chkrefNamesPinningTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesPinningTextColour.Location = new System.Drawing.Point(179, 156);
          this.chkrefNamesPinningTextColour.Name = "chkrefNamesPinningTextColour";
          this.chkrefNamesPinningTextColour.Size = new System.Drawing.Size(78, 17);
          this.chkrefNamesPinningTextColour.TabIndex = 23;
          this.chkrefNamesPinningTextColour.Text = "Pinning";
          this.chkrefNamesPinningTextColour.UseVisualStyleBackColor = true;
          // 
          // chkOthersShow
          // 
          this.chkOthersShow.AutoSize = true;
          this.chkOthersShow.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkOthersShow.Location = new System.Drawing.Point(179, 136);
          this.chkOthersShow.Name = "chkOthersShow";
          this.chkOthersShow.Size = new System.Drawing.Size(55, 17);
          this.chkOthersShow.TabIndex = 24;
          this.chkOthersShow.Text = "Show";
          this.chkOthersShow.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersBBox
          // 
          this.rbnMainTextOthersBBox.AutoSize = true;
          this.rbnMainTextOthersBBox.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersBBox.Location = new System.Drawing.Point(179, 56);
          this.rbnMainTextOthersBBox.Name = "rbnMainTextOthersBBox";
          this.rbnMainTextOthersBBox.Size = new System.Drawing.Size(104, 17);
          this.rbnMainTextOthersBBox.TabIndex = 26;
          this.rbnMainTextOthersBBox.Text = "Draw Axis Box";
          this.rbnMainTextOthersBBox.UseVisualStyleBackColor = true;
          // 
          // chkOthersStatic
          // 
          this.chkOthersStatic.AutoSize = true;
          this.chkOthersStatic.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkOthersStatic.Location = new System.Drawing.Point(179, 36);
          this.chkOthersStatic.Name = "chkOthersStatic";
          this.chkOthersStatic.Size = new System.Drawing.Size(48, 17);
          this.chkOthersStatic.TabIndex = 25;
          this.chkOthersStatic.Text = "Static";
          this.chkOthersStatic.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersCentroid
          // 
          this.rbnMainTextOthersCentroid.AutoSize = true;
          this.rbnMainTextOthersCentroid.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersCentroid.Location = new System.Drawing.Point(14, 16);
          this.rbnMainTextOthersCentroid.Name = "rbnMainTextOthersCentroid";
          this.rbnMainTextOthersCentroid.Size = new System.Drawing.Size(53, 17);
          this.rbnMainTextOthersCentroid.TabIndex = 0;
          this.rbnMainTextOthersCentroid.Text = "Centroids";
          this.rbnMainTextOthersCentroid.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesTransparentBackTextColour
          // 
          this.chkrefNamesTransparentBackTextColour.AutoSize = true;
          this.chkrefNamesTransparentBackTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesTransparentBackTextColour.Location = new System.Drawing.Point(179, 116);
          this.chkrefNamesTransparentBackTextColour.Name = "chkrefNamesTransparentBackTextColour";
          this.chkrefNamesTransparentBackTextColour.Size = new System.Drawing.Size(98, 17);
          this.chkrefNamesTransparentBackTextColour.TabIndex = 5;
          this.chkrefNamesTransparentBackTextColour.Text = "Transparent";
          this.chkrefNamesTransparentBackTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesMaxVisibleBackTextColour
          // 
          this.chkrefNamesMaxVisibleBackTextColour.AutoSize = true;
          this.chkrefNamesMaxVisibleBackTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesMaxVisibleBackTextColour.Location = new System.Drawing.Point(14, 36);
          this.chkrefNamesMaxVisibleBackTextColour.Name = "chkrefNamesMaxVisibleBackTextColour";
          this.chkrefNamesMaxVisibleBackTextColour.Size = new System.Drawing.Size(76, 17);
          this.chkrefNamesMaxVisibleBackTextColour.TabIndex = 7;
          this.chkrefNamesMaxVisibleBackTextColour.Text = "MaxVisibility";
          this.chkrefNamesMaxVisibleBackTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesOffsetBackTextColour
          // 
          this.chkrefNamesOffsetBackTextColour.AutoSize = true;
          this.chkrefNamesOffsetBackTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesOffsetBackTextColour.Location = new System.Drawing.Point(179, 96);
          this.chkrefNamesOffsetBackTextColour.Name = "chkrefNamesOffsetBackTextColour";
          this.chkrefNamesOffsetBackTextColour.Size = new System.Drawing.Size(74, 17);
          this.chkrefNamesOffsetBackTextColour.TabIndex = 4;
          this.chkrefNamesOffsetBackTextColour.Text = "Offset";
          this.chkrefNamesOffsetBackTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesMaxVisibleTextColour
          // 
          this.chkrefNamesMaxVisibleTextColour.AutoSize = true;
          this.chkrefNamesMaxVisibleTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesMaxVisibleTextColour.Location = new System.Drawing.Point(14, 156);
          this.chkrefNamesMaxVisibleTextColour.Name = "chkrefNamesMaxVisibleTextColour";
          this.chkrefNamesMaxVisibleTextColour.Size = new System.Drawing.Size(59, 17);
          this.chkrefNamesMaxVisibleTextColour.TabIndex = 17;
          this.chkrefNamesMaxVisibleTextColour.Text = "MaxVisibility";
          this.chkrefNamesMaxVisibleTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesBlinkBackTextColour
          // 
          this.chkrefNamesBlinkBackTextColour.AutoSize = true;
          this.chkrefNamesBlinkBackTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesBlinkBackTextColour.Location = new System.Drawing.Point(179, 76);
          this.chkrefNamesBlinkBackTextColour.Name = "chkrefNamesBlinkBackTextColour";
          this.chkrefNamesBlinkBackTextColour.Size = new System.Drawing.Size(60, 17);
          this.chkrefNamesBlinkBackTextColour.TabIndex = 3;
          this.chkrefNamesBlinkBackTextColour.Text = "Blink";
          this.chkrefNamesBlinkBackTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesOffsetTextColour
          // 
          this.chkrefNamesOffsetTextColour.AutoSize = true;
          this.chkrefNamesOffsetTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesOffsetTextColour.Location = new System.Drawing.Point(14, 76);
          this.chkrefNamesOffsetTextColour.Name = "chkrefNamesOffsetTextColour";
          this.chkrefNamesOffsetTextColour.Size = new System.Drawing.Size(61, 17);
          this.chkrefNamesOffsetTextColour.TabIndex = 10;
          this.chkrefNamesOffsetTextColour.Text = "Offset";
          this.chkrefNamesOffsetTextColour.UseVisualStyleBackColor = true;
          // 
          // chkrefNamesBlinkTextColour
          // 
          this.chkrefNamesBlinkTextColour.AutoSize = true;
          this.chkrefNamesBlinkTextColour.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkrefNamesBlinkTextColour.Location = new System.Drawing.Point(14, 56);
          this.chkrefNamesBlinkTextColour.Name = "chkrefNamesBlinkTextColour";
          this.chkrefNamesBlinkTextColour.Size = new System.Drawing.Size(58, 17);
          this.chkrefNamesBlinkTextColour.TabIndex = 16;
          this.chkrefNamesBlinkTextColour.Text = "Blink";
          this.chkrefNamesBlinkTextColour.UseVisualStyleBackColor = true;
          // 
          // tpgOthersContent
          // 
          this.tpgOthersContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersPOIs);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersDuplicateWay);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersRefresh);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersSimulate);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersAuxiliar);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersWay);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersPOI);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersRoute);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersZip);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersNotAssigned);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersConnection);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersElevation);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersCrossing);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersNetwork);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersNumber);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersName);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersToll);
          this.tpgOthersContent.Controls.Add(this.rbnMainTextOthersLock);
          this.tpgOthersContent.Location = new System.Drawing.Point(4, 22);
          this.tpgOthersContent.Name = "tpgOthersContent";
          this.tpgOthersContent.Padding = new System.Windows.Forms.Padding(3);
          this.tpgOthersContent.Size = new System.Drawing.Size(358, 272);
          this.tpgOthersContent.TabIndex = 2;
          this.tpgOthersContent.Text = "Elements";
          // 
          // rbnMainTextOthersPOIs
          // 
          this.rbnMainTextOthersPOIs.AutoSize = true;
          this.rbnMainTextOthersPOIs.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersPOIs.Location = new System.Drawing.Point(179, 156);
          this.rbnMainTextOthersPOIs.Name = "rbnMainTextOthersPOIs";
          this.rbnMainTextOthersPOIs.Size = new System.Drawing.Size(92, 17);
          this.rbnMainTextOthersPOIs.TabIndex = 62;
          this.rbnMainTextOthersPOIs.Text = "Names";
          this.rbnMainTextOthersPOIs.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersDuplicateWay
          // 
          this.rbnMainTextOthersDuplicateWay.AutoSize = true;
          this.rbnMainTextOthersDuplicateWay.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersDuplicateWay.Location = new System.Drawing.Point(179, 136);
          this.rbnMainTextOthersDuplicateWay.Name = "rbnMainTextOthersDuplicateWay";
          this.rbnMainTextOthersDuplicateWay.Size = new System.Drawing.Size(82, 17);
          this.rbnMainTextOthersDuplicateWay.TabIndex = 61;
          this.rbnMainTextOthersDuplicateWay.Text = "Duplicate Way";
          this.rbnMainTextOthersDuplicateWay.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersRefresh
          // 
          this.rbnMainTextOthersRefresh.AutoSize = true;
          this.rbnMainTextOthersRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersRefresh.Location = new System.Drawing.Point(179, 116);
          this.rbnMainTextOthersRefresh.Name = "rbnMainTextOthersRefresh";
          this.rbnMainTextOthersRefresh.Size = new System.Drawing.Size(74, 17);
          this.rbnMainTextOthersRefresh.TabIndex = 60;
          this.rbnMainTextOthersRefresh.Text = "Refreshable";
          this.rbnMainTextOthersRefresh.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersSimulate
          // 
          this.rbnMainTextOthersSimulate.AutoSize = true;
          this.rbnMainTextOthersSimulate.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersSimulate.Location = new System.Drawing.Point(179, 96);
          this.rbnMainTextOthersSimulate.Name = "rbnMainTextOthersSimulate";
          this.rbnMainTextOthersSimulate.Size = new System.Drawing.Size(102, 17);
          this.rbnMainTextOthersSimulate.TabIndex = 59;
          this.rbnMainTextOthersSimulate.Text = "Simulated Stat";
          this.rbnMainTextOthersSimulate.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersAuxiliar
          // 
          this.rbnMainTextOthersAuxiliar.AutoSize = true;
          this.rbnMainTextOthersAuxiliar.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersAuxiliar.Location = new System.Drawing.Point(179, 176);
          this.rbnMainTextOthersAuxiliar.Name = "rbnMainTextOthersAuxiliar";
          this.rbnMainTextOthersAuxiliar.Size = new System.Drawing.Size(111, 17);
          this.rbnMainTextOthersAuxiliar.TabIndex = 58;
          this.rbnMainTextOthersAuxiliar.Text = "Auxiliars";
          this.rbnMainTextOthersAuxiliar.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersWay
          // 
          this.rbnMainTextOthersWay.AutoSize = true;
          this.rbnMainTextOthersWay.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersWay.Location = new System.Drawing.Point(179, 76);
          this.rbnMainTextOthersWay.Name = "rbnMainTextOthersWay";
          this.rbnMainTextOthersWay.Size = new System.Drawing.Size(113, 17);
          this.rbnMainTextOthersWay.TabIndex = 57;
          this.rbnMainTextOthersWay.Text = "- Add one way -";
          this.rbnMainTextOthersWay.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersPOI
          // 
          this.rbnMainTextOthersPOI.AutoSize = true;
          this.rbnMainTextOthersPOI.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersPOI.Location = new System.Drawing.Point(179, 56);
          this.rbnMainTextOthersPOI.Name = "rbnMainTextOthersPOI";
          this.rbnMainTextOthersPOI.Size = new System.Drawing.Size(86, 17);
          this.rbnMainTextOthersPOI.TabIndex = 56;
          this.rbnMainTextOthersPOI.Text = "Paths of Inst";
          this.rbnMainTextOthersPOI.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersRoute
          // 
          this.rbnMainTextOthersRoute.AutoSize = true;
          this.rbnMainTextOthersRoute.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersRoute.Location = new System.Drawing.Point(179, 36);
          this.rbnMainTextOthersRoute.Name = "rbnMainTextOthersRoute";
          this.rbnMainTextOthersRoute.Size = new System.Drawing.Size(78, 17);
          this.rbnMainTextOthersRoute.TabIndex = 55;
          this.rbnMainTextOthersRoute.Text = "Suggested";
          this.rbnMainTextOthersRoute.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersZip
          // 
          this.rbnMainTextOthersZip.AutoSize = true;
          this.rbnMainTextOthersZip.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersZip.Location = new System.Drawing.Point(179, 16);
          this.rbnMainTextOthersZip.Name = "rbnMainTextOthersZip";
          this.rbnMainTextOthersZip.Size = new System.Drawing.Size(72, 17);
          this.rbnMainTextOthersZip.TabIndex = 54;
          this.rbnMainTextOthersZip.Text = "Zip/PC";
          this.rbnMainTextOthersZip.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersNotAssigned
          // 
          this.rbnMainTextOthersNotAssigned.AutoSize = true;
          this.rbnMainTextOthersNotAssigned.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersNotAssigned.Location = new System.Drawing.Point(14, 156);
          this.rbnMainTextOthersNotAssigned.Name = "rbnMainTextOthersNotAssigned";
          this.rbnMainTextOthersNotAssigned.Size = new System.Drawing.Size(112, 17);
          this.rbnMainTextOthersNotAssigned.TabIndex = 52;
          this.rbnMainTextOthersNotAssigned.Text = "Not-Assigned Id";
          this.rbnMainTextOthersNotAssigned.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersConnection
          // 
          this.rbnMainTextOthersConnection.AutoSize = true;
          this.rbnMainTextOthersConnection.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersConnection.Location = new System.Drawing.Point(14, 176);
          this.rbnMainTextOthersConnection.Name = "rbnMainTextOthersConnection";
          this.rbnMainTextOthersConnection.Size = new System.Drawing.Size(102, 17);
          this.rbnMainTextOthersConnection.TabIndex = 51;
          this.rbnMainTextOthersConnection.Text = "Connectivity";
          this.rbnMainTextOthersConnection.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersElevation
          // 
          this.rbnMainTextOthersElevation.AutoSize = true;
          this.rbnMainTextOthersElevation.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersElevation.Location = new System.Drawing.Point(14, 136);
          this.rbnMainTextOthersElevation.Name = "rbnMainTextOthersElevation";
          this.rbnMainTextOthersElevation.Size = new System.Drawing.Size(82, 17);
          this.rbnMainTextOthersElevation.TabIndex = 50;
          this.rbnMainTextOthersElevation.Text = "Elevations";
          this.rbnMainTextOthersElevation.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersCrossing
          // 
          this.rbnMainTextOthersCrossing.AutoSize = true;
          this.rbnMainTextOthersCrossing.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersCrossing.Location = new System.Drawing.Point(14, 116);
          this.rbnMainTextOthersCrossing.Name = "rbnMainTextOthersCrossing";
          this.rbnMainTextOthersCrossing.Size = new System.Drawing.Size(86, 17);
          this.rbnMainTextOthersCrossing.TabIndex = 49;
          this.rbnMainTextOthersCrossing.Text = "Crossings";
          this.rbnMainTextOthersCrossing.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersNetwork
          // 
          this.rbnMainTextOthersNetwork.AutoSize = true;
          this.rbnMainTextOthersNetwork.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersNetwork.Location = new System.Drawing.Point(14, 96);
          this.rbnMainTextOthersNetwork.Name = "rbnMainTextOthersNetwork";
          this.rbnMainTextOthersNetwork.Size = new System.Drawing.Size(125, 17);
          this.rbnMainTextOthersNetwork.TabIndex = 47;
          this.rbnMainTextOthersNetwork.Text = "Network";
          this.rbnMainTextOthersNetwork.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersNumber
          // 
          this.rbnMainTextOthersNumber.AutoSize = true;
          this.rbnMainTextOthersNumber.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersNumber.Location = new System.Drawing.Point(14, 56);
          this.rbnMainTextOthersNumber.Name = "rbnMainTextOthersNumber";
          this.rbnMainTextOthersNumber.Size = new System.Drawing.Size(68, 17);
          this.rbnMainTextOthersNumber.TabIndex = 46;
          this.rbnMainTextOthersNumber.Text = "Number";
          this.rbnMainTextOthersNumber.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersName
          // 
          this.rbnMainTextOthersName.AutoSize = true;
          this.rbnMainTextOthersName.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersName.Location = new System.Drawing.Point(14, 76);
          this.rbnMainTextOthersName.Name = "rbnMainTextOthersName";
          this.rbnMainTextOthersName.Size = new System.Drawing.Size(96, 17);
          this.rbnMainTextOthersName.TabIndex = 45;
          this.rbnMainTextOthersName.Text = "Name";
          this.rbnMainTextOthersName.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersToll
          // 
          this.rbnMainTextOthersToll.AutoSize = true;
          this.rbnMainTextOthersToll.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersToll.Location = new System.Drawing.Point(14, 36);
          this.rbnMainTextOthersToll.Name = "rbnMainTextOthersToll";
          this.rbnMainTextOthersToll.Size = new System.Drawing.Size(117, 17);
          this.rbnMainTextOthersToll.TabIndex = 2;
          this.rbnMainTextOthersToll.Text = "Toll-Roads";
          this.rbnMainTextOthersToll.UseVisualStyleBackColor = true;
          // 
          // rbnMainTextOthersLock
          // 
          this.rbnMainTextOthersLock.AutoSize = true;
          this.rbnMainTextOthersLock.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnMainTextOthersLock.Location = new System.Drawing.Point(14, 16);
          this.rbnMainTextOthersLock.Name = "rbnMainTextOthersLock";
          this.rbnMainTextOthersLock.Size = new System.Drawing.Size(89, 17);
          this.rbnMainTextOthersLock.TabIndex = 1;
          this.rbnMainTextOthersLock.Text = "Locked Route";
          this.rbnMainTextOthersLock.UseVisualStyleBackColor = true;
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
          this.tpgExtrasOptions.Text = "Options";
          // 
          // grbExtrasAltitudeMode
          // 
          this.grbExtrasAltitudeMode.Controls.Add(this.bixColorsCode);
          this.grbExtrasAltitudeMode.Controls.Add(this.bixDeselectAll);
          this.grbExtrasAltitudeMode.Controls.Add(this.bixSelectAll);
          this.grbExtrasAltitudeMode.Controls.Add(this.lblExtrasColorsCode);
          this.grbExtrasAltitudeMode.Controls.Add(this.lblExtrasDeselectAll);
          this.grbExtrasAltitudeMode.Controls.Add(this.lblExtrasSelectAll);
          this.grbExtrasAltitudeMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbExtrasAltitudeMode.Location = new System.Drawing.Point(13, 88);
          this.grbExtrasAltitudeMode.Name = "grbExtrasAltitudeMode";
          this.grbExtrasAltitudeMode.Size = new System.Drawing.Size(348, 142);
          this.grbExtrasAltitudeMode.TabIndex = 27;
          this.grbExtrasAltitudeMode.TabStop = false;
          this.grbExtrasAltitudeMode.Text = "Altitude Mode";
          // 
          // lblExtrasColorsCode
          // 
          this.lblExtrasColorsCode.AutoSize = true;
          this.lblExtrasColorsCode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.lblExtrasColorsCode.Location = new System.Drawing.Point(13, 103);
          this.lblExtrasColorsCode.Name = "lblExtrasColorsCode";
          this.lblExtrasColorsCode.Size = new System.Drawing.Size(66, 13);
          this.lblExtrasColorsCode.TabIndex = 4;
          this.lblExtrasColorsCode.Text = "Colors code:";
          // 
          // lblExtrasDeselectAll
          // 
          this.lblExtrasDeselectAll.AutoSize = true;
          this.lblExtrasDeselectAll.ForeColor = System.Drawing.SystemColors.ControlText;
          this.lblExtrasDeselectAll.Location = new System.Drawing.Point(13, 67);
          this.lblExtrasDeselectAll.Name = "lblExtrasDeselectAll";
          this.lblExtrasDeselectAll.Size = new System.Drawing.Size(66, 13);
          this.lblExtrasDeselectAll.TabIndex = 3;
          this.lblExtrasDeselectAll.Text = "Deselect all:";
          // 
          // lblExtrasSelectAll
          // 
          this.lblExtrasSelectAll.AutoSize = true;
          this.lblExtrasSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
          this.lblExtrasSelectAll.Location = new System.Drawing.Point(13, 31);
          this.lblExtrasSelectAll.Name = "lblExtrasSelectAll";
          this.lblExtrasSelectAll.Size = new System.Drawing.Size(42, 13);
          this.lblExtrasSelectAll.TabIndex = 1;
          this.lblExtrasSelectAll.Text = "Select all:";
          // 
          // grbExtrasExtrudeOption
          // 
          this.grbExtrasExtrudeOption.Controls.Add(this.rbnTagsRouteDivided);
          this.grbExtrasExtrudeOption.Controls.Add(this.rbnTagsRouteUndivided);
          this.grbExtrasExtrudeOption.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbExtrasExtrudeOption.Location = new System.Drawing.Point(13, 12);
          this.grbExtrasExtrudeOption.Name = "grbExtrasExtrudeOption";
          this.grbExtrasExtrudeOption.Size = new System.Drawing.Size(348, 70);
          this.grbExtrasExtrudeOption.TabIndex = 6;
          this.grbExtrasExtrudeOption.TabStop = false;
          this.grbExtrasExtrudeOption.Text = "Orientation";
          // 
          // rbnTagsRouteDivided
          // 
          this.rbnTagsRouteDivided.AutoSize = true;
          this.rbnTagsRouteDivided.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnTagsRouteDivided.Location = new System.Drawing.Point(34, 31);
          this.rbnTagsRouteDivided.Name = "rbnTagsRouteDivided";
          this.rbnTagsRouteDivided.Size = new System.Drawing.Size(69, 17);
          this.rbnTagsRouteDivided.TabIndex = 2;
          this.rbnTagsRouteDivided.TabStop = true;
          this.rbnTagsRouteDivided.Text = "Divided";
          this.rbnTagsRouteDivided.UseVisualStyleBackColor = true;
          this.rbnTagsRouteDivided.CheckedChanged += new System.EventHandler(this.rbnTagsRouteDivided_CheckedChanged);
          // 
          // rbnTagsRouteUndivided
          // 
          this.rbnTagsRouteUndivided.AutoSize = true;
          this.rbnTagsRouteUndivided.ForeColor = System.Drawing.SystemColors.ControlText;
          this.rbnTagsRouteUndivided.Location = new System.Drawing.Point(234, 31);
          this.rbnTagsRouteUndivided.Name = "rbnTagsRouteUndivided";
          this.rbnTagsRouteUndivided.Size = new System.Drawing.Size(55, 17);
          this.rbnTagsRouteUndivided.TabIndex = 1;
          this.rbnTagsRouteUndivided.TabStop = true;
          this.rbnTagsRouteUndivided.Text = "Undivided";
          this.rbnTagsRouteUndivided.UseVisualStyleBackColor = true;
          this.rbnTagsRouteUndivided.CheckedChanged += new System.EventHandler(this.rbnTagsRouteUndivided_CheckedChanged);
          // 
          // tpgIconsSetting
          // 
          this.tpgIconsSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgIconsSetting.Controls.Add(this.chkExtrasCustomIcon);
          this.tpgIconsSetting.Controls.Add(this.grbExtrasTessellate);
          this.tpgIconsSetting.Controls.Add(this.grpExtrasCustomIcon);
          this.tpgIconsSetting.Location = new System.Drawing.Point(4, 22);
          this.tpgIconsSetting.Name = "tpgIconsSetting";
          this.tpgIconsSetting.Padding = new System.Windows.Forms.Padding(3);
          this.tpgIconsSetting.Size = new System.Drawing.Size(377, 310);
          this.tpgIconsSetting.TabIndex = 4;
          this.tpgIconsSetting.Text = "Icons";
          // 
          // chkExtrasCustomIcon
          // 
          this.chkExtrasCustomIcon.AutoSize = true;
          this.chkExtrasCustomIcon.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkExtrasCustomIcon.Location = new System.Drawing.Point(17, 19);
          this.chkExtrasCustomIcon.Name = "chkExtrasCustomIcon";
          this.chkExtrasCustomIcon.Size = new System.Drawing.Size(83, 17);
          this.chkExtrasCustomIcon.TabIndex = 29;
          this.chkExtrasCustomIcon.Text = "Custom Icons";
          this.chkExtrasCustomIcon.UseVisualStyleBackColor = true;
          this.chkExtrasCustomIcon.CheckedChanged += new System.EventHandler(this.chkExtrasCustomIcon_CheckedChanged);
          // 
          // grbExtrasTessellate
          // 
          this.grbExtrasTessellate.Controls.Add(this.bixExtrasTessellateColor);
          this.grbExtrasTessellate.Controls.Add(this.lblExtrasTessellateColor);
          this.grbExtrasTessellate.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbExtrasTessellate.Location = new System.Drawing.Point(14, 42);
          this.grbExtrasTessellate.Name = "grbExtrasTessellate";
          this.grbExtrasTessellate.Size = new System.Drawing.Size(348, 67);
          this.grbExtrasTessellate.TabIndex = 27;
          this.grbExtrasTessellate.TabStop = false;
          this.grbExtrasTessellate.Text = "Color:";
          // 
          // bixExtrasTessellateColor
          // 
          this.bixExtrasTessellateColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.bixExtrasTessellateColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.bixExtrasTessellateColor.Location = new System.Drawing.Point(278, 26);
          this.bixExtrasTessellateColor.Name = "bixExtrasTessellateColor";
          this.bixExtrasTessellateColor.Size = new System.Drawing.Size(50, 23);
          this.bixExtrasTessellateColor.TabIndex = 3;
          this.bixExtrasTessellateColor.UseVisualStyleBackColor = true;
          this.bixExtrasTessellateColor.Click += new System.EventHandler(this.bixExtrasTessellateColor_Click);
          // 
          // lblExtrasTessellateColor
          // 
          this.lblExtrasTessellateColor.AutoSize = true;
          this.lblExtrasTessellateColor.Location = new System.Drawing.Point(18, 31);
          this.lblExtrasTessellateColor.Name = "lblExtrasTessellateColor";
          this.lblExtrasTessellateColor.Size = new System.Drawing.Size(74, 13);
          this.lblExtrasTessellateColor.TabIndex = 1;
          this.lblExtrasTessellateColor.Text = "Icon color:";
          // 
          // grpExtrasCustomIcon
          // 
          this.grpExtrasCustomIcon.Controls.Add(this.lblExtrasCustomIcon);
          this.grpExtrasCustomIcon.Controls.Add(this.trkExtrasExtrudeHeight);
          this.grpExtrasCustomIcon.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grpExtrasCustomIcon.Location = new System.Drawing.Point(14, 116);
          this.grpExtrasCustomIcon.Name = "grpExtrasCustomIcon";
          this.grpExtrasCustomIcon.Size = new System.Drawing.Size(348, 70);
          this.grpExtrasCustomIcon.TabIndex = 28;
          this.grpExtrasCustomIcon.TabStop = false;
          this.grpExtrasCustomIcon.Text = "Use Custom Glyphs";
          // 
          // lblExtrasCustomIcon
          // 
          this.lblExtrasCustomIcon.AutoSize = true;
          this.lblExtrasCustomIcon.ForeColor = System.Drawing.Color.Black;
          this.lblExtrasCustomIcon.Location = new System.Drawing.Point(292, 29);
          this.lblExtrasCustomIcon.Name = "lblExtrasCustomIcon";
          this.lblExtrasCustomIcon.Size = new System.Drawing.Size(16, 13);
          this.lblExtrasCustomIcon.TabIndex = 1;
          this.lblExtrasCustomIcon.Text = "Top";
          // 
          // trkExtrasExtrudeHeight
          // 
          this.trkExtrasExtrudeHeight.Location = new System.Drawing.Point(19, 17);
          this.trkExtrasExtrudeHeight.Maximum = 5;
          this.trkExtrasExtrudeHeight.Minimum = 1;
          this.trkExtrasExtrudeHeight.Name = "trkExtrasExtrudeHeight";
          this.trkExtrasExtrudeHeight.Size = new System.Drawing.Size(270, 45);
          this.trkExtrasExtrudeHeight.TabIndex = 0;
          this.trkExtrasExtrudeHeight.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkExtrasExtrudeHeight.Value = 5;
          this.trkExtrasExtrudeHeight.Scroll += new System.EventHandler(this.trkExtrasExtrudeHeight_Scroll);
          // 
          // tpgOtherSettings
          // 
          this.tpgOtherSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
          this.tpgOtherSettings.Controls.Add(this.chkPOIOptionsPColor);
          this.tpgOtherSettings.Controls.Add(this.chkPOIOptionsFColor);
          this.tpgOtherSettings.Controls.Add(this.grbOthersTransitions);
          this.tpgOtherSettings.Controls.Add(this.grbOthersState);
          this.tpgOtherSettings.Controls.Add(this.grbPOIOptionsColorMode);
          this.tpgOtherSettings.Location = new System.Drawing.Point(4, 22);
          this.tpgOtherSettings.Name = "tpgOtherSettings";
          this.tpgOtherSettings.Padding = new System.Windows.Forms.Padding(3);
          this.tpgOtherSettings.Size = new System.Drawing.Size(377, 310);
          this.tpgOtherSettings.TabIndex = 6;
          this.tpgOtherSettings.Text = "Others";
          // 
          // chkPOIOptionsPColor
          // 
          this.chkPOIOptionsPColor.AutoSize = true;
          this.chkPOIOptionsPColor.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkPOIOptionsPColor.Location = new System.Drawing.Point(31, 44);
          this.chkPOIOptionsPColor.Name = "chkPOIOptionsPColor";
          this.chkPOIOptionsPColor.Size = new System.Drawing.Size(207, 17);
          this.chkPOIOptionsPColor.TabIndex = 29;
          this.chkPOIOptionsPColor.Text = "Outline";
          this.chkPOIOptionsPColor.UseVisualStyleBackColor = true;
          // 
          // chkPOIOptionsFColor
          // 
          this.chkPOIOptionsFColor.AutoSize = true;
          this.chkPOIOptionsFColor.ForeColor = System.Drawing.SystemColors.ControlText;
          this.chkPOIOptionsFColor.Location = new System.Drawing.Point(31, 15);
          this.chkPOIOptionsFColor.Name = "chkPOIOptionsFColor";
          this.chkPOIOptionsFColor.Size = new System.Drawing.Size(151, 17);
          this.chkPOIOptionsFColor.TabIndex = 28;
          this.chkPOIOptionsFColor.Text = "Fill";
          this.chkPOIOptionsFColor.UseVisualStyleBackColor = true;
          // 
          // grbOthersTransitions
          // 
          this.grbOthersTransitions.Controls.Add(this.lblOthersPolygons);
          this.grbOthersTransitions.Controls.Add(this.trkOthersPolygons);
          this.grbOthersTransitions.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbOthersTransitions.Location = new System.Drawing.Point(15, 220);
          this.grbOthersTransitions.Name = "grbOthersTransitions";
          this.grbOthersTransitions.Size = new System.Drawing.Size(345, 76);
          this.grbOthersTransitions.TabIndex = 27;
          this.grbOthersTransitions.TabStop = false;
          this.grbOthersTransitions.Text = "Polygon Fill";
          // 
          // lblOthersPolygons
          // 
          this.lblOthersPolygons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.lblOthersPolygons.AutoSize = true;
          this.lblOthersPolygons.ForeColor = System.Drawing.SystemColors.ControlText;
          this.lblOthersPolygons.Location = new System.Drawing.Point(306, 34);
          this.lblOthersPolygons.Name = "lblOthersPolygons";
          this.lblOthersPolygons.Size = new System.Drawing.Size(13, 13);
          this.lblOthersPolygons.TabIndex = 1;
          this.lblOthersPolygons.Text = "0";
          // 
          // trkOthersPolygons
          // 
          this.trkOthersPolygons.Location = new System.Drawing.Point(16, 20);
          this.trkOthersPolygons.Maximum = 100;
          this.trkOthersPolygons.Minimum = 1;
          this.trkOthersPolygons.Name = "trkOthersPolygons";
          this.trkOthersPolygons.Size = new System.Drawing.Size(270, 45);
          this.trkOthersPolygons.TabIndex = 0;
          this.trkOthersPolygons.TickFrequency = 5;
          this.trkOthersPolygons.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkOthersPolygons.Value = 1;
          this.trkOthersPolygons.Scroll += new System.EventHandler(this.trkOthersPolygons_Scroll);
          // 
          // grbOthersState
          // 
          this.grbOthersState.Controls.Add(this.lblOthersArea);
          this.grbOthersState.Controls.Add(this.trkOthersArea);
          this.grbOthersState.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbOthersState.Location = new System.Drawing.Point(15, 138);
          this.grbOthersState.Name = "grbOthersState";
          this.grbOthersState.Size = new System.Drawing.Size(345, 76);
          this.grbOthersState.TabIndex = 26;
          this.grbOthersState.TabStop = false;
          this.grbOthersState.Text = "Area Transparency";
          // 
          // lblOthersArea
          // 
          this.lblOthersArea.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.lblOthersArea.AutoSize = true;
          this.lblOthersArea.ForeColor = System.Drawing.SystemColors.ControlText;
          this.lblOthersArea.Location = new System.Drawing.Point(306, 34);
          this.lblOthersArea.Name = "lblOthersArea";
          this.lblOthersArea.Size = new System.Drawing.Size(13, 13);
          this.lblOthersArea.TabIndex = 1;
          this.lblOthersArea.Text = "0";
          // 
          // trkOthersArea
          // 
          this.trkOthersArea.Location = new System.Drawing.Point(16, 20);
          this.trkOthersArea.Maximum = 20;
          this.trkOthersArea.Minimum = 1;
          this.trkOthersArea.Name = "trkOthersArea";
          this.trkOthersArea.Size = new System.Drawing.Size(270, 45);
          this.trkOthersArea.TabIndex = 0;
          this.trkOthersArea.TickStyle = System.Windows.Forms.TickStyle.Both;
          this.trkOthersArea.Value = 1;
          this.trkOthersArea.Scroll += new System.EventHandler(this.trkOthersArea_Scroll);
          // 
          // grbPOIOptionsColorMode
          // 
          this.grbPOIOptionsColorMode.Controls.Add(this.cbxPOIOptionsColor);
          this.grbPOIOptionsColorMode.ForeColor = System.Drawing.SystemColors.ControlText;
          this.grbPOIOptionsColorMode.Location = new System.Drawing.Point(15, 71);
          this.grbPOIOptionsColorMode.Name = "grbPOIOptionsColorMode";
          this.grbPOIOptionsColorMode.Size = new System.Drawing.Size(345, 61);
          this.grbPOIOptionsColorMode.TabIndex = 25;
          this.grbPOIOptionsColorMode.TabStop = false;
          this.grbPOIOptionsColorMode.Text = "Color Mode";
          // 
          // cbxPOIOptionsColor
          // 
          this.cbxPOIOptionsColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbxPOIOptionsColor.FormattingEnabled = true;
          this.cbxPOIOptionsColor.Location = new System.Drawing.Point(16, 23);
          this.cbxPOIOptionsColor.Name = "cbxPOIOptionsColor";
          this.cbxPOIOptionsColor.Size = new System.Drawing.Size(315, 21);
          this.cbxPOIOptionsColor.TabIndex = 2;
          // 
          // colorDialogMainTFinal
          // 
          this.colorDialogMainTFinal.Color = System.Drawing.Color.Red;
          // 
          // colorDialogMainTTop
          // 
          this.colorDialogMainTTop.Color = System.Drawing.Color.Red;
          // 
          // colorDialogMainBColor
          // 
          this.colorDialogMainBColor.Color = System.Drawing.Color.Red;
          // 
          // colorDialogMainTOutline
          // 
          this.colorDialogMainTOutline.Color = System.Drawing.Color.Red;
          // 
          // colorDialogMainBColSelect
          // 
          this.colorDialogMainBColSelect.Color = System.Drawing.Color.Red;
          // 
          // bixSelectAll
          // 
          this.bixSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.bixSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.bixSelectAll.Location = new System.Drawing.Point(278, 26);
          this.bixSelectAll.Name = "bixSelectAll";
          this.bixSelectAll.Size = new System.Drawing.Size(50, 23);
          this.bixSelectAll.TabIndex = 7;
          this.bixSelectAll.UseVisualStyleBackColor = true;
          this.bixSelectAll.Click += new System.EventHandler(this.bixSelectAll_Click);
          // 
          // bixDeselectAll
          // 
          this.bixDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.bixDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.bixDeselectAll.Location = new System.Drawing.Point(278, 62);
          this.bixDeselectAll.Name = "bixDeselectAll";
          this.bixDeselectAll.Size = new System.Drawing.Size(50, 23);
          this.bixDeselectAll.TabIndex = 8;
          this.bixDeselectAll.UseVisualStyleBackColor = true;
          this.bixDeselectAll.Click += new System.EventHandler(this.bixDeselectAll_Click);
          // 
          // bixColorsCode
          // 
          this.bixColorsCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
          this.bixColorsCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          this.bixColorsCode.Location = new System.Drawing.Point(278, 98);
          this.bixColorsCode.Name = "bixColorsCode";
          this.bixColorsCode.Size = new System.Drawing.Size(50, 23);
          this.bixColorsCode.TabIndex = 9;
          this.bixColorsCode.UseVisualStyleBackColor = true;
          this.bixColorsCode.Click += new System.EventHandler(this.bixColorsCode_Click);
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
          this.Text = "Sources";
          this.Load += new System.EventHandler(this.KMLOptionsForm_Load);
          this.tpgMain.ResumeLayout(false);
          this.grbMainTextSize.ResumeLayout(false);
          this.grbMainTextSize.PerformLayout();
          this.grbMainTextColorMode.ResumeLayout(false);
          this.grbMainTextColorMode.PerformLayout();
          this.rbnMainTextColorModeUsed.ResumeLayout(false);
          this.rbnMainTextColorModeUsed.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextSize)).EndInit();
          this.grpMainTextV.ResumeLayout(false);
          this.grpMainTextV.PerformLayout();
          this.grpMainTextC.ResumeLayout(false);
          this.grpMainTextC.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextOpacity)).EndInit();
          this.tpgBackColour.ResumeLayout(false);
          this.grbMainTextColorModeSub.ResumeLayout(false);
          this.grbMainTextColorModeSub.PerformLayout();
          this.grpMainTextBColorMode.ResumeLayout(false);
          this.grpMainTextBColorMode.PerformLayout();
          this.grpMainTextBOpacity.ResumeLayout(false);
          this.grpMainTextBOpacity.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkMainTextBOpacity)).EndInit();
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
          this.grbExtrasTessellate.ResumeLayout(false);
          this.grbExtrasTessellate.PerformLayout();
          this.grpExtrasCustomIcon.ResumeLayout(false);
          this.grpExtrasCustomIcon.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkExtrasExtrudeHeight)).EndInit();
          this.tpgOtherSettings.ResumeLayout(false);
          this.tpgOtherSettings.PerformLayout();
          this.grbOthersTransitions.ResumeLayout(false);
          this.grbOthersTransitions.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkOthersPolygons)).EndInit();
          this.grbOthersState.ResumeLayout(false);
          this.grbOthersState.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.trkOthersArea)).EndInit();
          this.grbPOIOptionsColorMode.ResumeLayout(false);
          this.ResumeLayout(false);

      }

      #endregion

      private System.Windows.Forms.Button bixOk;
      private System.Windows.Forms.Button bixCancel;
      private System.Windows.Forms.ToolTip tlpMain;
      private System.Windows.Forms.TabPage tpgMain;
      private System.Windows.Forms.GroupBox grpMainTextV;
      private System.Windows.Forms.RadioButton rbnMainTextV;
      private System.Windows.Forms.RadioButton rbnMainTextH;
      private System.Windows.Forms.RadioButton rbnMainTextVH;
      private System.Windows.Forms.GroupBox grpMainTextC;
      private System.Windows.Forms.PictureBox grpMainTextMainColor;
      private System.Windows.Forms.GroupBox grbMainTextColorMode;
      private System.Windows.Forms.GroupBox rbnMainTextColorModeUsed;
      private System.Windows.Forms.ColorDialog colorDialogMainTFinal;
      private System.Windows.Forms.ColorDialog colorDialogMainTTop;
      private System.Windows.Forms.GroupBox grbMainTextSize;
      private System.Windows.Forms.TabPage tpgBackColour;
      private System.Windows.Forms.GroupBox grpMainTextBColorMode;
      private System.Windows.Forms.GroupBox grbMainTextMainColor;
      private System.Windows.Forms.GroupBox grpMainTextBOpacity;
      private System.Windows.Forms.ColorDialog colorDialogMainBColor;
      private System.Windows.Forms.ColorDialog colorDialogMainTOutline;
      private System.Windows.Forms.ColorDialog colorDialogMainBColSelect;
      private System.Windows.Forms.ColorDialog colorDialogMainNOutline;
      private System.Windows.Forms.ColorDialog colorDialogMainNFill;
      private System.Windows.Forms.ColorDialog colorDialogMainSubColor;
      private Button bixSelectAll;
      private Button bixDeselectAll;
      private Button bixColorsCode;
      private TabPage tpgPOIOptions;
      private TabControl tcrPOIOptions;
      private TabPage tpgExtrasOptions;
      private GroupBox grbExtrasAltitudeMode;
      private Label lblExtrasColorsCode;
      private Label lblExtrasDeselectAll;
      private Label lblExtrasSelectAll;
      private GroupBox grbExtrasExtrudeOption;
      private RadioButton rbnTagsRouteDivided;
      private RadioButton rbnTagsRouteUndivided;
      private TabPage tpgIconsSetting;
      private CheckBox chkExtrasCustomIcon;
      private GroupBox grbExtrasTessellate;
      private Button bixExtrasTessellateColor;
      private Label lblExtrasTessellateColor;
      private GroupBox grpExtrasCustomIcon;
      private Label lblExtrasCustomIcon;
      private TrackBar trkExtrasExtrudeHeight;
      private TabPage tpgTagsContent;
      private TabPage tpgOthersContent;
      private TabPage tpgOtherSettings;
      private GroupBox grbOthersTransitions;
      private Label lblOthersPolygons;
      private TrackBar trkOthersPolygons;
      private GroupBox grbOthersState;
      private Label lblOthersArea;
      private TrackBar trkOthersArea;
      private GroupBox grbPOIOptionsColorMode;
      private ComboBox cbxPOIOptionsColor;
      private CheckBox chkPOIOptionsPColor;
      private CheckBox chkPOIOptionsFColor;
      private CheckBox chkRefNamesTextColour;
      private CheckBox chkRefNullateTextColour;
      private CheckBox chkrefNamesShowTextColour;
      private CheckBox chkrefNamesShowBackTextColour;
      private CheckBox chkrefNamesTransparentBackTextColour;
      private CheckBox chkrefNamesMaxVisibleTextColour;
      private CheckBox chkrefNamesMaxVisibleBackTextColour;
      private CheckBox chkrefNamesOffsetTextColour;
      private CheckBox chkrefNamesOffsetBackTextColour;
      private CheckBox chkrefNamesBlinkTextColour;
      private CheckBox chkrefNamesBlinkBackTextColour;
      private CheckBox chkrefNamesPinningTextColour;
      private CheckBox chkOthersShow;
      private CheckBox chkOthersStatic;
      private TrackBar trkMainTextSize;
      private TrackBar trkMainTextOpacity;
      private TrackBar trkMainTextBOpacity;
      private Button lblMainTextSelectedOption;
      private Button lblMainTextColorModeNormal;
      private Label rbnMainTextColorModeRandom;
      private Label lblMainTextColorModeStyle3;
      private Label lblMainTextColorModeStyle2;
      private CheckBox rbnMainTextOthersZip;
      private CheckBox rbnMainTextOthersPOIs;
      private CheckBox rbnMainTextOthersDuplicateWay;
      private CheckBox rbnMainTextOthersRefresh;
      private CheckBox rbnMainTextOthersSimulate;
      private CheckBox rbnMainTextOthersAuxiliar;
      private CheckBox rbnMainTextOthersWay;
      private CheckBox rbnMainTextOthersPOI;
      private CheckBox rbnMainTextOthersRoute;
      private CheckBox rbnMainTextOthersNotAssigned;
      private CheckBox rbnMainTextOthersConnection;
      private CheckBox rbnMainTextOthersElevation;
      private CheckBox rbnMainTextOthersCrossing;
      private CheckBox rbnMainTextOthersNetwork;
      private CheckBox rbnMainTextOthersCentroid;
      private CheckBox rbnMainTextOthersNumber;
      private CheckBox rbnMainTextOthersName;
      private CheckBox rbnMainTextOthersToll;
      private CheckBox rbnMainTextOthersLock;
      private CheckBox rbnMainTextOthersBBox;
      private CheckBox rbnMainTextOthersCustomIcons;
      private CheckBox rbnMainTextOthersTooltips;
      private CheckBox rbnMainTextOthersMultiLines;
      private CheckBox rbnMainTextOthersElementsId;
      private CheckBox rbnMainTextOthersQualityScore;
      private Label lblMainTextSize;
      private GroupBox grbMainTextColorModeSub;
      private Button lblMainTextSubColorSelect;
      private Label lblMainTextSubColor;
      private Button lblMainTextBColSelect;
      private Label klrMainTextBColSelect;
      private ComboBox cbxMainTextMainTextColor;
      private Label lblMainTextBOpacity;
      private Label lblBOpacityTitle;
      private TabControl tcooOptions;
      private TabPage tpgTextColour;
   }
}
