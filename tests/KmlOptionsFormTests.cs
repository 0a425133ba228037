using System.Drawing;
using System.Windows.Forms;
using GartaLor.KMLOptionsForm;
using Xunit;

namespace Tests
{
    public class KmlOptionsFormTests
    {
        internal static T Find<T>(Form form, string szName) where T : Control
        {
            // Searches nested controls too; throws if no control has the name.
            return (T)form.Controls.Find(szName, true)[0];
        }

        // Show raises Load (kml_options_load), as ShowDialog does in the program.
        internal static KMLOptionsForm Open()
        {
            KMLOptionsForm form = new KMLOptionsForm();
            form.Show();
            return form;
        }

        [Fact]
        public void SavedSettingsAreShownWhenTheDialogOpensAgain()
        {
            using (KMLOptionsForm form = Open())
            {
                Find<RadioButton>(form, "radioButton2").Checked = true;
                Find<Button>(form, "line_colour_textBox").BackColor = Color.FromArgb(10, 20, 30);
                Find<CheckBox>(form, "kml_options_filter_datalogs_checkbox").Checked = true;
                ComboBox precision = Find<ComboBox>(form, "comboBox1");
                Assert.Equal(6, precision.Items.Count);
                precision.SelectedIndex = 3;
                // "numericUpDown1" is a TrackBar; its value shows in the label "textBox3".
                Find<TrackBar>(form, "numericUpDown1").Value = 7;
                // OK saves the settings and closes the form; closing a form opened with Show also
                // disposes it.
                Find<Button>(form, "bixOk").PerformClick();
                Assert.True(form.IsDisposed);
            }

            // A new form, so the values can only come from the saved settings read at Load.
            using (KMLOptionsForm form = Open())
            {
                Assert.True(Find<RadioButton>(form, "radioButton2").Checked);
                // Compared as ARGB, since Color equality also compares names.
                Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), Find<Button>(form, "line_colour_textBox").BackColor.ToArgb());
                Assert.True(Find<CheckBox>(form, "kml_options_filter_datalogs_checkbox").Checked);
                Assert.Equal(3, Find<ComboBox>(form, "comboBox1").SelectedIndex);
                Assert.Equal("7", Find<Label>(form, "textBox3").Text);
            }
        }
    }
}
