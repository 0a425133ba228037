namespace CustomFrequenciesControl
{
    partial class CustomFrequencies
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.enableCD1 = new System.Windows.Forms.CheckBox();
            this.enable1 = new System.Windows.Forms.CheckBox();
            this.frequency1 = new System.Windows.Forms.NumericUpDown();
            this.lineRadioButton1 = new System.Windows.Forms.RadioButton();
            this.sondeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.enableCD5 = new System.Windows.Forms.CheckBox();
            this.sondeRadioButton5 = new System.Windows.Forms.RadioButton();
            this.enable5 = new System.Windows.Forms.CheckBox();
            this.frequency5 = new System.Windows.Forms.NumericUpDown();
            this.lineRadioButton5 = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.enableCD2 = new System.Windows.Forms.CheckBox();
            this.sondeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.enable2 = new System.Windows.Forms.CheckBox();
            this.frequency2 = new System.Windows.Forms.NumericUpDown();
            this.lineRadioButton2 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.enableCD4 = new System.Windows.Forms.CheckBox();
            this.lineRadioButton4 = new System.Windows.Forms.RadioButton();
            this.enable4 = new System.Windows.Forms.CheckBox();
            this.frequency4 = new System.Windows.Forms.NumericUpDown();
            this.sondeRadioButton4 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.enableCD3 = new System.Windows.Forms.CheckBox();
            this.sondeRadioButton3 = new System.Windows.Forms.RadioButton();
            this.enable3 = new System.Windows.Forms.CheckBox();
            this.frequency3 = new System.Windows.Forms.NumericUpDown();
            this.lineRadioButton3 = new System.Windows.Forms.RadioButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency1)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency5)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency2)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency4)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency3)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.enableCD1);
            this.panel1.Controls.Add(this.enable1);
            this.panel1.Controls.Add(this.frequency1);
            this.panel1.Controls.Add(this.lineRadioButton1);
            this.panel1.Controls.Add(this.sondeRadioButton1);
            this.panel1.Location = new System.Drawing.Point(6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 21);
            this.panel1.TabIndex = 0;
            // 
            // enableCD1
            // 
            this.enableCD1.AutoSize = true;
            this.enableCD1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.enableCD1.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.enableCD1.Enabled = false;
            this.enableCD1.Location = new System.Drawing.Point(382, 3);
            this.enableCD1.Name = "enableCD1";
            this.enableCD1.Size = new System.Drawing.Size(41, 17);
            this.enableCD1.TabIndex = 5;
            this.enableCD1.Text = "CD";
            this.enableCD1.UseVisualStyleBackColor = true;
            this.enableCD1.CheckedChanged += new System.EventHandler(this.enableCD1_CheckedChanged_1);
            // 
            // enable1
            // 
            this.enable1.AutoSize = true;
            this.enable1.Location = new System.Drawing.Point(3, 3);
            this.enable1.Name = "enable1";
            this.enable1.Size = new System.Drawing.Size(101, 17);
            this.enable1.TabIndex = 0;
            this.enable1.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Enable", "Enable");
            this.enable1.UseVisualStyleBackColor = true;
            this.enable1.CheckedChanged += new System.EventHandler(this.enable1_CheckedChanged);
            // 
            // frequency1
            // 
            this.frequency1.Location = new System.Drawing.Point(121, 1);
            this.frequency1.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.frequency1.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency1.Name = "frequency1";
            this.frequency1.Size = new System.Drawing.Size(120, 20);
            this.frequency1.TabIndex = 1;
            this.frequency1.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency1.ValueChanged += new System.EventHandler(this.frequency1_ValueChanged);
            // 
            // lineRadioButton1
            // 
            this.lineRadioButton1.AutoSize = true;
            this.lineRadioButton1.Location = new System.Drawing.Point(258, 3);
            this.lineRadioButton1.Name = "lineRadioButton1";
            this.lineRadioButton1.Size = new System.Drawing.Size(45, 17);
            this.lineRadioButton1.TabIndex = 2;
            this.lineRadioButton1.TabStop = true;
            this.lineRadioButton1.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Line", "Line");
            this.lineRadioButton1.UseVisualStyleBackColor = true;
            this.lineRadioButton1.CheckedChanged += new System.EventHandler(this.lineRadioButton1_CheckedChanged);
            // 
            // sondeRadioButton1
            // 
            this.sondeRadioButton1.AutoSize = true;
            this.sondeRadioButton1.Location = new System.Drawing.Point(320, 3);
            this.sondeRadioButton1.Name = "sondeRadioButton1";
            this.sondeRadioButton1.Size = new System.Drawing.Size(56, 17);
            this.sondeRadioButton1.TabIndex = 3;
            this.sondeRadioButton1.TabStop = true;
            this.sondeRadioButton1.Text = "Sonde";
            this.sondeRadioButton1.UseVisualStyleBackColor = true;
            this.sondeRadioButton1.CheckedChanged += new System.EventHandler(this.sondeRadioButton1_CheckedChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.enableCD5);
            this.panel5.Controls.Add(this.sondeRadioButton5);
            this.panel5.Controls.Add(this.enable5);
            this.panel5.Controls.Add(this.frequency5);
            this.panel5.Controls.Add(this.lineRadioButton5);
            this.panel5.Location = new System.Drawing.Point(6, 100);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(424, 21);
            this.panel5.TabIndex = 4;
            // 
            // enableCD5
            // 
            this.enableCD5.AutoSize = true;
            this.enableCD5.Enabled = false;
            this.enableCD5.Location = new System.Drawing.Point(382, 0);
            this.enableCD5.Name = "enableCD5";
            this.enableCD5.Size = new System.Drawing.Size(41, 17);
            this.enableCD5.TabIndex = 6;
            this.enableCD5.Text = "CD";
            this.enableCD5.UseVisualStyleBackColor = true;
            this.enableCD5.CheckedChanged += new System.EventHandler(this.enableCD5_CheckedChanged);
            // 
            // sondeRadioButton5
            // 
            this.sondeRadioButton5.AutoSize = true;
            this.sondeRadioButton5.Location = new System.Drawing.Point(320, 1);
            this.sondeRadioButton5.Name = "sondeRadioButton5";
            this.sondeRadioButton5.Size = new System.Drawing.Size(56, 17);
            this.sondeRadioButton5.TabIndex = 3;
            this.sondeRadioButton5.TabStop = true;
            this.sondeRadioButton5.Text = "Sonde";
            this.sondeRadioButton5.UseVisualStyleBackColor = true;
            this.sondeRadioButton5.CheckedChanged += new System.EventHandler(this.sondeRadioButton5_CheckedChanged);
            // 
            // enable5
            // 
            this.enable5.AutoSize = true;
            this.enable5.Location = new System.Drawing.Point(3, 1);
            this.enable5.Name = "enable5";
            this.enable5.Size = new System.Drawing.Size(101, 17);
            this.enable5.TabIndex = 0;
            this.enable5.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Enable", "Enable");
            this.enable5.UseVisualStyleBackColor = true;
            this.enable5.CheckedChanged += new System.EventHandler(this.enable5_CheckedChanged);
            // 
            // frequency5
            // 
            this.frequency5.Location = new System.Drawing.Point(121, 1);
            this.frequency5.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.frequency5.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency5.Name = "frequency5";
            this.frequency5.Size = new System.Drawing.Size(120, 20);
            this.frequency5.TabIndex = 1;
            this.frequency5.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency5.ValueChanged += new System.EventHandler(this.frequency5_ValueChanged);
            // 
            // lineRadioButton5
            // 
            this.lineRadioButton5.AutoSize = true;
            this.lineRadioButton5.Location = new System.Drawing.Point(258, 1);
            this.lineRadioButton5.Name = "lineRadioButton5";
            this.lineRadioButton5.Size = new System.Drawing.Size(45, 17);
            this.lineRadioButton5.TabIndex = 2;
            this.lineRadioButton5.TabStop = true;
            this.lineRadioButton5.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Line", "Line");
            this.lineRadioButton5.UseVisualStyleBackColor = true;
            this.lineRadioButton5.CheckedChanged += new System.EventHandler(this.lineRadioButton5_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.enableCD2);
            this.panel2.Controls.Add(this.sondeRadioButton2);
            this.panel2.Controls.Add(this.enable2);
            this.panel2.Controls.Add(this.frequency2);
            this.panel2.Controls.Add(this.lineRadioButton2);
            this.panel2.Location = new System.Drawing.Point(6, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 21);
            this.panel2.TabIndex = 1;
            // 
            // enableCD2
            // 
            this.enableCD2.AutoSize = true;
            this.enableCD2.Enabled = false;
            this.enableCD2.Location = new System.Drawing.Point(382, 1);
            this.enableCD2.Name = "enableCD2";
            this.enableCD2.Size = new System.Drawing.Size(41, 17);
            this.enableCD2.TabIndex = 6;
            this.enableCD2.Text = "CD";
            this.enableCD2.UseVisualStyleBackColor = true;
            this.enableCD2.CheckedChanged += new System.EventHandler(this.enableCD2_CheckedChanged);
            // 
            // sondeRadioButton2
            // 
            this.sondeRadioButton2.AutoSize = true;
            this.sondeRadioButton2.Location = new System.Drawing.Point(320, 3);
            this.sondeRadioButton2.Name = "sondeRadioButton2";
            this.sondeRadioButton2.Size = new System.Drawing.Size(56, 17);
            this.sondeRadioButton2.TabIndex = 3;
            this.sondeRadioButton2.TabStop = true;
            this.sondeRadioButton2.Text = "Sonde";
            this.sondeRadioButton2.UseVisualStyleBackColor = true;
            this.sondeRadioButton2.CheckedChanged += new System.EventHandler(this.sondeRadioButton2_CheckedChanged);
            // 
            // enable2
            // 
            this.enable2.AutoSize = true;
            this.enable2.Location = new System.Drawing.Point(3, 3);
            this.enable2.Name = "enable2";
            this.enable2.Size = new System.Drawing.Size(101, 17);
            this.enable2.TabIndex = 0;
            this.enable2.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Enable", "Enable");
            this.enable2.UseVisualStyleBackColor = true;
            this.enable2.CheckedChanged += new System.EventHandler(this.enable2_CheckedChanged);
            // 
            // frequency2
            // 
            this.frequency2.Location = new System.Drawing.Point(121, 1);
            this.frequency2.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.frequency2.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency2.Name = "frequency2";
            this.frequency2.Size = new System.Drawing.Size(120, 20);
            this.frequency2.TabIndex = 1;
            this.frequency2.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency2.ValueChanged += new System.EventHandler(this.frequency2_ValueChanged);
            // 
            // lineRadioButton2
            // 
            this.lineRadioButton2.AutoSize = true;
            this.lineRadioButton2.Location = new System.Drawing.Point(258, 3);
            this.lineRadioButton2.Name = "lineRadioButton2";
            this.lineRadioButton2.Size = new System.Drawing.Size(45, 17);
            this.lineRadioButton2.TabIndex = 2;
            this.lineRadioButton2.TabStop = true;
            this.lineRadioButton2.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Line", "Line");
            this.lineRadioButton2.UseVisualStyleBackColor = true;
            this.lineRadioButton2.CheckedChanged += new System.EventHandler(this.lineRadioButton2_CheckedChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.enableCD4);
            this.panel4.Controls.Add(this.lineRadioButton4);
            this.panel4.Controls.Add(this.enable4);
            this.panel4.Controls.Add(this.frequency4);
            this.panel4.Controls.Add(this.sondeRadioButton4);
            this.panel4.Location = new System.Drawing.Point(6, 77);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(424, 21);
            this.panel4.TabIndex = 3;
            // 
            // enableCD4
            // 
            this.enableCD4.AutoSize = true;
            this.enableCD4.Enabled = false;
            this.enableCD4.Location = new System.Drawing.Point(382, 2);
            this.enableCD4.Name = "enableCD4";
            this.enableCD4.Size = new System.Drawing.Size(41, 17);
            this.enableCD4.TabIndex = 6;
            this.enableCD4.Text = "CD";
            this.enableCD4.UseVisualStyleBackColor = true;
            this.enableCD4.CheckedChanged += new System.EventHandler(this.enableCD4_CheckedChanged);
            // 
            // lineRadioButton4
            // 
            this.lineRadioButton4.AutoSize = true;
            this.lineRadioButton4.Location = new System.Drawing.Point(258, 2);
            this.lineRadioButton4.Name = "lineRadioButton4";
            this.lineRadioButton4.Size = new System.Drawing.Size(45, 17);
            this.lineRadioButton4.TabIndex = 2;
            this.lineRadioButton4.TabStop = true;
            this.lineRadioButton4.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Line", "Line");
            this.lineRadioButton4.UseVisualStyleBackColor = true;
            this.lineRadioButton4.CheckedChanged += new System.EventHandler(this.lineRadioButton4_CheckedChanged);
            // 
            // enable4
            // 
            this.enable4.AutoSize = true;
            this.enable4.Location = new System.Drawing.Point(3, 2);
            this.enable4.Name = "enable4";
            this.enable4.Size = new System.Drawing.Size(101, 17);
            this.enable4.TabIndex = 0;
            this.enable4.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Enable", "Enable");
            this.enable4.UseVisualStyleBackColor = true;
            this.enable4.CheckedChanged += new System.EventHandler(this.enable4_CheckedChanged);
            // 
            // frequency4
            // 
            this.frequency4.Location = new System.Drawing.Point(121, 0);
            this.frequency4.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.frequency4.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency4.Name = "frequency4";
            this.frequency4.Size = new System.Drawing.Size(120, 20);
            this.frequency4.TabIndex = 1;
            this.frequency4.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency4.ValueChanged += new System.EventHandler(this.frequency4_ValueChanged);
            // 
            // sondeRadioButton4
            // 
            this.sondeRadioButton4.AutoSize = true;
            this.sondeRadioButton4.Location = new System.Drawing.Point(320, 2);
            this.sondeRadioButton4.Name = "sondeRadioButton4";
            this.sondeRadioButton4.Size = new System.Drawing.Size(56, 17);
            this.sondeRadioButton4.TabIndex = 3;
            this.sondeRadioButton4.TabStop = true;
            this.sondeRadioButton4.Text = "Sonde";
            this.sondeRadioButton4.UseVisualStyleBackColor = true;
            this.sondeRadioButton4.CheckedChanged += new System.EventHandler(this.sondeRadioButton4_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.enableCD3);
            this.panel3.Controls.Add(this.sondeRadioButton3);
            this.panel3.Controls.Add(this.enable3);
            this.panel3.Controls.Add(this.frequency3);
            this.panel3.Controls.Add(this.lineRadioButton3);
            this.panel3.Location = new System.Drawing.Point(6, 53);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 21);
            this.panel3.TabIndex = 2;
            // 
            // enableCD3
            // 
            this.enableCD3.AutoSize = true;
            this.enableCD3.Enabled = false;
            this.enableCD3.Location = new System.Drawing.Point(382, 4);
            this.enableCD3.Name = "enableCD3";
            this.enableCD3.Size = new System.Drawing.Size(41, 17);
            this.enableCD3.TabIndex = 6;
            this.enableCD3.Text = "CD";
            this.enableCD3.UseVisualStyleBackColor = true;
            this.enableCD3.CheckedChanged += new System.EventHandler(this.enableCD3_CheckedChanged);
            // 
            // sondeRadioButton3
            // 
            this.sondeRadioButton3.AutoSize = true;
            this.sondeRadioButton3.Location = new System.Drawing.Point(320, 3);
            this.sondeRadioButton3.Name = "sondeRadioButton3";
            this.sondeRadioButton3.Size = new System.Drawing.Size(56, 17);
            this.sondeRadioButton3.TabIndex = 3;
            this.sondeRadioButton3.TabStop = true;
            this.sondeRadioButton3.Text = "Sonde";
            this.sondeRadioButton3.UseVisualStyleBackColor = true;
            this.sondeRadioButton3.CheckedChanged += new System.EventHandler(this.sondeRadioButton3_CheckedChanged);
            // 
            // enable3
            // 
            this.enable3.AutoSize = true;
            this.enable3.Location = new System.Drawing.Point(3, 3);
            this.enable3.Name = "enable3";
            this.enable3.Size = new System.Drawing.Size(101, 17);
            this.enable3.TabIndex = 0;
            this.enable3.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Enable", "Enable");
            this.enable3.UseVisualStyleBackColor = true;
            this.enable3.CheckedChanged += new System.EventHandler(this.enable3_CheckedChanged);
            // 
            // frequency3
            // 
            this.frequency3.Location = new System.Drawing.Point(121, 1);
            this.frequency3.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.frequency3.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency3.Name = "frequency3";
            this.frequency3.Size = new System.Drawing.Size(120, 20);
            this.frequency3.TabIndex = 1;
            this.frequency3.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.frequency3.ValueChanged += new System.EventHandler(this.frequency3_ValueChanged);
            // 
            // lineRadioButton3
            // 
            this.lineRadioButton3.AutoSize = true;
            this.lineRadioButton3.Location = new System.Drawing.Point(258, 3);
            this.lineRadioButton3.Name = "lineRadioButton3";
            this.lineRadioButton3.Size = new System.Drawing.Size(45, 17);
            this.lineRadioButton3.TabIndex = 2;
            this.lineRadioButton3.TabStop = true;
            this.lineRadioButton3.Text = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:Line", "Line");
            this.lineRadioButton3.UseVisualStyleBackColor = true;
            this.lineRadioButton3.CheckedChanged += new System.EventHandler(this.lineRadioButton3_CheckedChanged);
            // 
            // CustomFrequencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Name = GartaLor.LanguageData.LanguageData.Instance.GetTagFromName("///CommonTools:CustomFrequencies:CustomFrequencies", "CustomFrequencies");
            this.Size = new System.Drawing.Size(437, 126);
            this.Load += new System.EventHandler(this.CustomFrequencies_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency5)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency2)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency4)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frequency3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox enable1;
        private System.Windows.Forms.NumericUpDown frequency1;
        private System.Windows.Forms.RadioButton lineRadioButton1;
        private System.Windows.Forms.RadioButton sondeRadioButton1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton sondeRadioButton5;
        private System.Windows.Forms.CheckBox enable5;
        private System.Windows.Forms.NumericUpDown frequency5;
        private System.Windows.Forms.RadioButton lineRadioButton5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton sondeRadioButton2;
        private System.Windows.Forms.CheckBox enable2;
        private System.Windows.Forms.NumericUpDown frequency2;
        private System.Windows.Forms.RadioButton lineRadioButton2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton lineRadioButton4;
        private System.Windows.Forms.CheckBox enable4;
        private System.Windows.Forms.NumericUpDown frequency4;
        private System.Windows.Forms.RadioButton sondeRadioButton4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton sondeRadioButton3;
        private System.Windows.Forms.CheckBox enable3;
        private System.Windows.Forms.NumericUpDown frequency3;
        private System.Windows.Forms.RadioButton lineRadioButton3;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox enableCD1;
        private System.Windows.Forms.CheckBox enableCD5;
        private System.Windows.Forms.CheckBox enableCD2;
        private System.Windows.Forms.CheckBox enableCD4;
        private System.Windows.Forms.CheckBox enableCD3;
    }
}
