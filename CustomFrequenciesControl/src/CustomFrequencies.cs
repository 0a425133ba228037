/*
 * Hosts five rows of settings, each with an enable box, a frequency spinner, a line/sonde choice
 * and a CD box, and exposes them through accessors that take a row index from 1 to 5. Load builds
 * parallel arrays with an empty slot 0 so that row N maps to element N, then resets every row; the
 * public getters and setters index those arrays and so work only after Load has run. Changes to
 * enable, line/sonde or frequency raise FrequencyDataChanged for the host, while CD changes go
 * through UpdateCD, which narrows or restores the spinner range. Every frequency edit also passes
 * three one-time warning checks whose flags are shared by all five rows.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using GartaLor.LanguageData;

namespace CustomFrequenciesControl
{
    public partial class CustomFrequencies : UserControl
    {
        #region enum LineOrSonde
        /// <summary>
        /// The two kinds a row can be set to; GetLineOrSonde reports line for any index outside
        /// 1..5.
        /// </summary>
        public enum LineOrSonde
        {
            line,
            sonde,
        }
        #endregion

        #region Constructeur

        public CustomFrequencies()
        {
            // Builds the child controls only; the index arrays stay null until Load runs.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Raised after enable, line/sonde or frequency changes on any row, with this control as
        /// sender; CD box changes raise it only indirectly, when UpdateCD's new range moves a
        /// spinner's value.
        /// </summary>
        public event EventHandler FrequencyDataChanged;

        /// <summary>
        /// Each array holds the row controls at positions 1..5, with position 0 left null so that a
        /// 1-based index can be used directly.
        /// </summary>
        private CheckBox[] enableCheckBoxes;
        private CheckBox[] enableCDCheckBoxes;
        private NumericUpDown[] frequencyNumericUpDown;
        private RadioButton[] lineSondeRadioButton;
        private RadioButton[] sondeRadioButton;
        /// <summary>
        /// One-time flag for the dialog shown at value 440; once any row sets it, no row shows that
        /// dialog again for the life of the control.
        /// </summary>
        private bool userExit;
        /// <summary>
        /// One-time flag for the 692..704 notice, shared by all five rows.
        /// </summary>
        private bool userExitFilter;
        /// <summary>
        /// One-time flag for the 981..993 notice, shared by all five rows.
        /// </summary>
        private bool userExitFilter1;

        private void CustomFrequencies_Load(object sender, EventArgs e)
        {
            // The array has to exist before Enable is called, because Enable indexes it.
            this.enableCheckBoxes = new CheckBox[] { null, this.enable1, this.enable2, this.enable3, this.enable4, this.enable5 };
            for (int i = 1; i <= 5; i++)
            {
                // Setting Checked raises CheckedChanged only when the value changes, so rows that
                // are already unchecked raise no FrequencyDataChanged here.
                this.Enable(i, false);
            }
            this.enableCDCheckBoxes = new CheckBox[] { null, this.enableCD1, this.enableCD2, this.enableCD3, this.enableCD4, this.enableCD5 };
            for (int i = 1; i <= 5; i++)
            {
                // The CD boxes start unchecked, so this raises no CheckedChanged and UpdateCD does
                // not run; the boxes keep the disabled state they were created with until a check
                // change reaches UpdateCD.
                this.EnableCD(i, false);
            }

            this.toolTip.SetToolTip(this.enable1, "///CommonTools:CustomFrequencies:Inhibit_program");
            this.toolTip.SetToolTip(this.enable2, "///CommonTools:CustomFrequencies:Inhibit_sonde");
            this.toolTip.SetToolTip(this.enable3, "///CommonTools:CustomFrequencies:Inhibit_SMS");
            this.toolTip.SetToolTip(this.enable4, "///CommonTools:CustomFrequencies:Inhibit_Frame");
            this.toolTip.SetToolTip(this.enable5, "///CommonTools:CustomFrequencies:Inhibit_Climer");
            this.frequencyNumericUpDown = new NumericUpDown[] { null, this.frequency1, this.frequency2, this.frequency3, this.frequency4, this.frequency5 };
            for (int i = 1; i <= 5; i++)
            {
                // The spinners are created at 50, so this raises no ValueChanged and none of the
                // warning checks run during Load.
                this.SetFrequency(i, 50);
            }
            this.toolTip.SetToolTip(this.frequency1, "///CommonTools:CustomFrequencies:Program_frequency_1");
            this.toolTip.SetToolTip(this.frequency2, "///CommonTools:CustomFrequencies:Program_frequency_2");
            this.toolTip.SetToolTip(this.frequency3, "///CommonTools:CustomFrequencies:Program_frequency_3");
            this.toolTip.SetToolTip(this.frequency4, "///CommonTools:CustomFrequencies:Program_frequency_4");
            this.toolTip.SetToolTip(this.frequency5, "///CommonTools:CustomFrequencies:Program_frequency_5");
            this.lineSondeRadioButton = new RadioButton[] { null, this.lineRadioButton1, this.lineRadioButton2, this.lineRadioButton3, this.lineRadioButton4, this.lineRadioButton5 };
            this.sondeRadioButton = new RadioButton[] { null, this.sondeRadioButton1, this.sondeRadioButton2, this.sondeRadioButton3, this.sondeRadioButton4, this.sondeRadioButton5 };
            this.toolTip.SetToolTip(this.lineRadioButton1, "///CommonTools:CustomFrequencies:Frequency_Line_1");
            this.toolTip.SetToolTip(this.lineRadioButton2, "///CommonTools:CustomFrequencies:Frequency_Line_2");
            this.toolTip.SetToolTip(this.lineRadioButton3, "///CommonTools:CustomFrequencies:Frequency_Line_3");
            this.toolTip.SetToolTip(this.lineRadioButton4, "///CommonTools:CustomFrequencies:Frequency_Line_4");
            this.toolTip.SetToolTip(this.lineRadioButton5, "///CommonTools:CustomFrequencies:Frequency_Line_5");
            this.toolTip.SetToolTip(this.sondeRadioButton1, "///CommonTools:CustomFrequencies:Frequency_Sonde_1");
            this.toolTip.SetToolTip(this.sondeRadioButton2, "///CommonTools:CustomFrequencies:Frequency_Sonde_2");
            this.toolTip.SetToolTip(this.sondeRadioButton3, "///CommonTools:CustomFrequencies:Frequency_Sonde_3");
            this.toolTip.SetToolTip(this.sondeRadioButton4, "///CommonTools:CustomFrequencies:Frequency_Sonde_4");
            this.toolTip.SetToolTip(this.sondeRadioButton5, "///CommonTools:CustomFrequencies:Frequency_Sonde_5");

            for (int i = 1; i <= 5; i++)
            {
                // The line buttons start unchecked, so checking them here raises CheckedChanged
                // and therefore FrequencyDataChanged for each row, if anything is subscribed by
                // then.
                this.SetLineOrSonde(i, LineOrSonde.line);
            }
        }

        /// <summary>
        /// Activate a frequency 
        /// </summary>
        /// <param name="index">index start to 1</param>
        public void Enable(int index, bool check)
        {
            // Indexes outside 1..5 are ignored without error; a changed value runs
            // enableN_CheckedChanged and so raises FrequencyDataChanged.
            if ((index >= 1) && (index <= 5))
            {
                this.enableCheckBoxes[index].Checked = check;
            }
        }

        /// <summary>
        /// Checked for comm default
        /// </summary>
        /// <param name="index"></param>
        /// <param name="check"></param>
        public void EnableCD(int index, bool check)
        {
            // Indexes outside 1..5 are ignored; a changed value runs UpdateCD for that row, which
            // may clear the box again and change the spinner range.
            if ((index >= 1) && (index <= 5))
            {
                this.enableCDCheckBoxes[index].Checked = check;
            }
        }

        /// <summary>
        /// Say if a frequency is activate
        /// </summary>
        /// <param name="index">index start to 1</param>
        public bool IsEnabled(int index)
        {
            // Indexes outside 1..5 read as disabled.
            if ((index >= 1) && (index <= 5))
            {
                return this.enableCheckBoxes[index].Checked;
            }
            return false;
        }

        /// <summary>
        /// Say if a frequency is actived for comm default
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsCheckedCD(int index)
        {
            // Indexes outside 1..5 read as unchecked.
            if ((index >= 1) && (index <= 5))
            {
                return this.enableCDCheckBoxes[index].Checked;
            }
            return false;
        }

        /// <summary>
        /// Set the frequency in MHz
        /// </summary>
        /// <param name="index">index start to 1</param>
        /// <param name="frequency">frequency in Mhz</param>
        /// <returns>true if succeeded</returns>
        public bool SetFrequency(int index, uint frequency)
        {
            // clear the 2 higher bits
            frequency &= 0x3fffffff;

            // After both masks only the low 29 bits remain; for example 0x80000064 becomes 0x64 =
            // 100, which lies in the default 50..1000 range and is accepted.
            frequency &= 0x1fffffff;
            if ((index >= 1) && (index <= 5))
            {
                // A value outside the spinner's current range is rejected rather than clamped, so
                // while the CD range 220..679 is active, 100 returns false and leaves the spinner
                // unchanged.
                if ((frequency >= this.frequencyNumericUpDown[index].Minimum) &&
                    (frequency <= this.frequencyNumericUpDown[index].Maximum))
                {
                    // A real change raises frequencyN_ValueChanged, so the warning checks and
                    // FrequencyDataChanged run for calls from code as well as for user edits.
                    this.frequencyNumericUpDown[index].Value = frequency;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Get a frequency
        /// </summary>
        /// <param name="index">Frequence </param>
        /// <returns></returns>
        public uint GetFrequency(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                return (uint)this.frequencyNumericUpDown[index].Value;
            }
            // Every range starts at 50 or above, so a 0 from a bad index cannot be mistaken for a
            // stored value.
            return 0;
        }

        /// <summary>
        /// Set a frequency to line or sonde
        /// </summary>
        /// <param name="index"></param>
        /// <param name="lineOrSondeParam"></param>
        public void SetLineOrSonde(int index, LineOrSonde lineOrSondeParam)
        {
            if ((index >= 1) && (index <= 5))
            {
                // Both buttons are set explicitly; each button whose state actually changes raises
                // FrequencyDataChanged, so one switch can raise it twice.
                if (lineOrSondeParam == LineOrSonde.line)
                {
                    this.lineSondeRadioButton[index].Checked = true;
                    this.sondeRadioButton[index].Checked = false;
                }
                else
                {
                    this.lineSondeRadioButton[index].Checked = false;
                    this.sondeRadioButton[index].Checked = true;
                }
            }
        }

        /// <summary>
        /// Say if a frequency is line or sonde
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public LineOrSonde GetLineOrSonde(int index)
        {
            if ((index >= 1) && (index <= 5))
            {
                // Any state in which the line button is unchecked, including neither button
                // checked, reports sonde.
                if (this.lineSondeRadioButton[index].Checked)
                {
                    return LineOrSonde.line;
                }
                else
                {
                    return LineOrSonde.sonde;
                }
            }
            return LineOrSonde.line;
        }

        /// <summary>
        /// Check if it's a sonde frequency
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public bool IsSonde(int index)
        {
            // An out-of-range index reports line and so returns false.
            return this.GetLineOrSonde(index) == LineOrSonde.sonde;
        }

        /// <summary>
        /// Update comm default
        /// </summary>
        public void UpdateCD(int i)
        {
            // if it's a sonde frequency, don't active default comm
            this.enableCDCheckBoxes[i].Checked = this.enableCDCheckBoxes[i].Checked && this.lineSondeRadioButton[i].Checked;

            // When the line above clears a checked box, the resulting CheckedChanged re-enters
            // UpdateCD once before this line runs; that nested pass finds the box already clear
            // and applies the 50..1000 range. Unlike the other accessors, i is not range-checked
            // here and must be 1..5.
            this.enableCDCheckBoxes[i].Enabled = this.lineSondeRadioButton[i].Checked;

            if (this.lineSondeRadioButton[i].Checked)
            {
                // if checked for default comm : 220 - 679 MHz
                if (this.enableCDCheckBoxes[i].Checked)
                {
                    // Narrowing the range makes the spinner pull its current value inside it, so
                    // 800 becomes 679 and 100 becomes 220, each raising ValueChanged with its
                    // warning checks and FrequencyDataChanged.
                    this.frequencyNumericUpDown[i].Maximum = 679;
                    this.frequencyNumericUpDown[i].Minimum = 220;
                    this.toolTip.SetToolTip(this.frequencyNumericUpDown[i], String.Format("///CommonTools:CustomFrequencies:Program_fre_m_SC", i));

                    return;
                }
            }

            // Reached for sonde rows and for line rows without CD; widening back to 50..1000 never
            // moves a value that was inside 220..679.
            this.frequencyNumericUpDown[i].Minimum = 50;
            this.frequencyNumericUpDown[i].Maximum = 1000;
            this.toolTip.SetToolTip(this.frequencyNumericUpDown[i], String.Format("///CommonTools:CustomFrequencies:Program_frequency_m_OC", i));

        }

        /// <summary>
        /// Each enable, line and sonde handler simply forwards the change as FrequencyDataChanged
        /// with this control as sender.
        /// </summary>
        private void enable1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void enable2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void enable3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void enable4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void enable5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void lineRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void sondeRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void frequency1_ValueChanged(object sender, EventArgs e)
        {
            // The 440 check runs first, so if the user declines and the value is reset, the two
            // range checks then see the reset value.
            this.VerifNumericUpDown(this.frequency1);
            this.WarningMessage(this.frequency1);
            this.WarningMessage1(this.frequency1);

            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }
        /// <summary>
        /// Shows a Yes/No dialog the first time any row reaches exactly 440; answering No sets the
        /// spinner back to its current Minimum, which is 50 normally or 220 with CD active.
        /// </summary>
        private void VerifNumericUpDown(NumericUpDown numericUpDown)
        {
            if (!this.userExit)
            {
                if (numericUpDown.Value == 440)
                {
                    // Set before the dialog so that the ValueChanged raised by the reset below
                    // re-enters this method without showing the dialog a second time.
                    this.userExit = true;
                    // Blocks the calling UI thread for half a second, both before and after the
                    // dialog.
                    Thread.Sleep(500);
                    string warning = "///CommonTools:CustomFrequencies:319_warning_message" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:319_warning_message1" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:319_warning_message2" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:319_warning_message3" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:319_warning_message4" + System.Environment.NewLine +
                        System.Environment.NewLine + 
                        "///CommonTools:CustomFrequencies:319_warning_message5" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:319_warning_message6";


                    DialogResult userAnswer = MessageBox.Show(warning, "///CommonTools:CustomFrequencies:Warning", MessageBoxButtons.YesNo);
                    if (userAnswer == DialogResult.No)
                    {
                        // This assignment raises ValueChanged again; the nested handler runs the
                        // range checks and raises FrequencyDataChanged before this outer call
                        // returns.
                        numericUpDown.Value = numericUpDown.Minimum;
                    }
                    Thread.Sleep(500);

                }
            }
        }
        /// <summary>
        /// Shows an OK-only notice once, the first time any row's value falls within 692..704
        /// inclusive; for example 700 triggers it, after which 695 on any row shows nothing.
        /// </summary>
        private void WarningMessage(NumericUpDown numericUpDown)
        {
            if (!this.userExitFilter)
            {
                if(numericUpDown.Value >= 692 && numericUpDown.Value <= 704)
                {
                    // Set before the dialog, so a value change while it is open cannot show it
                    // again.
                    this.userExitFilter = true;
                    Thread.Sleep(500);
                    string warning = "///CommonTools:CustomFrequencies:318_warning_message" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:318_warning_message1" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:318_warning_message2" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:318_warning_message3";

                    DialogResult userAnswer1 = MessageBox.Show(warning, "///CommonTools:CustomFrequencies:Warning", MessageBoxButtons.OK);
                    Thread.Sleep(500);
                }
            }
        }
        /// <summary>
        /// Same pattern as WarningMessage but for 981..993 inclusive, with its own flag, so each of
        /// the two notices can appear at most once.
        /// </summary>
        private void WarningMessage1(NumericUpDown numericUpDown)
        {
            if (!this.userExitFilter1)
            {
                if (numericUpDown.Value >= 981 && numericUpDown.Value <= 993)
                {
                    this.userExitFilter1 = true;
                    Thread.Sleep(500);
                    string warning = "///CommonTools:CustomFrequencies:318_warning_message" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:318_warning_message1" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:318_warning_message2" + System.Environment.NewLine +
                        "///CommonTools:CustomFrequencies:317_warning_message3";

                    DialogResult userAnswer2 = MessageBox.Show(warning, "///CommonTools:CustomFrequencies:Warning", MessageBoxButtons.OK);
                    Thread.Sleep(500);
                }
            }
        }
        /// <summary>
        /// Rows 2 to 5 repeat row 1's sequence on their own spinner: the 440 check, both range
        /// checks, then the event.
        /// </summary>
        private void frequency2_ValueChanged(object sender, EventArgs e)
        {

            this.VerifNumericUpDown(this.frequency2);
            this.WarningMessage(this.frequency2);
            this.WarningMessage1(this.frequency2);
		
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void frequency3_ValueChanged(object sender, EventArgs e)
        {
            this.VerifNumericUpDown(this.frequency3);
            this.WarningMessage(this.frequency3);
            this.WarningMessage1(this.frequency3);

            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void frequency4_ValueChanged(object sender, EventArgs e)
        {
            this.VerifNumericUpDown(this.frequency4);
            this.WarningMessage(this.frequency4);
            this.WarningMessage1(this.frequency4);

            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void frequency5_ValueChanged(object sender, EventArgs e)
        {
            this.VerifNumericUpDown(this.frequency5);
            this.WarningMessage(this.frequency5);
            this.WarningMessage1(this.frequency5);

            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void lineRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void sondeRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void lineRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void sondeRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void lineRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void sondeRadioButton4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void lineRadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        private void sondeRadioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FrequencyDataChanged != null)
            {
                this.FrequencyDataChanged(this, e);
            }
        }

        /// <summary>
        /// CD box changes do not raise FrequencyDataChanged directly; each handler recomputes only
        /// its own row through UpdateCD.
        /// </summary>
        private void enableCD1_CheckedChanged_1(object sender, EventArgs e)
        {
            this.UpdateCD(1);
        }

        private void enableCD5_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCD(5);
        }

        private void enableCD2_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCD(2);
        }

        private void enableCD3_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCD(3);
        }

        private void enableCD4_CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateCD(4);
        }
    }
}
