using System;

namespace LanmeTix.OptionsForm
{
    /// <summary>
    /// Pairs the shown text with the tag string that is stored in the registry.
    /// </summary>
    public class ComboBoxItem
    {
        public ComboBoxItem()
        {
            Text = string.Empty;
            Tag = string.Empty;
        }

        public ComboBoxItem(String szText, String szTag)
        {
            Text = szText;
            Tag = szTag;
        }

        public String Text { get; set; }
        public String Tag { get; set; }

        //This Override needed to  make sure the text is displayed in the combobox item
        public override string ToString() {
            return Text;
        }
    }
}
