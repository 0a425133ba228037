/*
 * Builds log or report lines for registrations, addresses and consignee details, either as HTML or
 * as plain text, and opens the form's option and filter dialogs from menu events. Each formatting
 * helper takes a flag that chooses HTML or plain output. In plain mode the prefix and suffix
 * helpers return empty strings, so callers can join prefix, lines and suffix without checking the
 * mode. Every method catches any exception and writes it to the shared exception log, and the
 * string helpers then return an empty string instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;


using GartaLor.ExceptionLog;

namespace LanmeTix
{
    public partial class CALVERENDataForm : System.Windows.Forms.Form
    {
        #region // Private Methods //

        /// <summary>
        /// In HTML mode the line is a line break, the bold registration number, a dash, the address
        /// and a trailing " @ ". Plain mode keeps only the address. For example, "A1" and "X St"
        /// give "&lt;br /&gt;&lt;b&gt;A1&lt;/b&gt; - X St @ " plus a newline in HTML, and "X St"
        /// plus a newline otherwise.
        /// </summary>
        private string FormatLogLine( bool p_isHTML, string strRegNo, string strAddr )
        {
            try
            {
                string strRet = string.Empty;

                if ( p_isHTML )
                {
                    strRet = "<br /><b>" + strRegNo + "</b> - " + strAddr + " @ " + System.Environment.NewLine;
                }
                else
                {
                    strRet = strAddr + System.Environment.NewLine;
                }

                return strRet;
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
                return string.Empty;
            }
        }

        private string GetPrefixLine( bool p_isHTML )
        {
            try
            {
                string strRet = string.Empty;

                if ( p_isHTML )
                {
                    // This is a fixed heading row, and plain text has no prefix.
                    strRet = "<br /><b>ZQTA</b> - ZQTA SAMPLE WORKS" + System.Environment.NewLine;
                }

                return strRet;
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
                return string.Empty;
            }
        }

        private string GetSuffixLine( bool p_isHTML )
        {
            try
            {
                string strRet = string.Empty;

                if ( p_isHTML )
                {
                    strRet = "<br />" + System.Environment.NewLine;
                }

                return strRet;
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
                return string.Empty;
            }
        }

        private string FormatDetailLine( bool p_isHTML, string strConsigneeID, string strConsigneeName, string strTIN, string strAddress )
        {
            try
            {
                string strRet = string.Empty;

                if ( p_isHTML )
                {
                    // strTIN and strAddress are joined with no separator, so any spacing between
                    // them must already be in the arguments. The consignee ID appears only in the
                    // HTML form.
                    strRet = "<br /><b>" + strConsigneeID + "-" + strConsigneeName + " </b>- " + strTIN + strAddress + " @ " + System.Environment.NewLine;
                }
                else
                {
                    strRet = strConsigneeName + " - " + strTIN + strAddress + System.Environment.NewLine;
                }

                return strRet;
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
                return string.Empty;
            }
        }
        #endregion

        #region // Form Menu Events //

        private void OnFieldChooserClick( object sender, EventArgs e )
        {
            try
            {
                // Populate runs before ShowDialog so the chooser shows the current fields each
                // time it opens.
                this.fieldChooser.Populate();

                DialogResult result = this.fieldChooser.ShowDialog();
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
            }
        }

        private void OnDataFilterClick( object sender, EventArgs e )
        {
            try
            {
                DialogResult result = this.dataFilter.ShowDialog();
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
            }
        }

        private void OnOptionsClick( object sender, EventArgs e )
        {
            try
            {
                this.optionsDialog.ShowDialog();
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
            }
        }

        #endregion

        private void OnKmlOptionsClick( object sender, EventArgs e )
        {
            try
            {
                // A new options form is created on each click, unlike the other dialogs, which are
                // kept as fields of the form.
                GartaLor.KMLOptionsForm.KMLOptionsForm f_kmlOptionsForm = new GartaLor.KMLOptionsForm.KMLOptionsForm();
                f_kmlOptionsForm.ShowDialog();
            }
            catch ( Exception ex )
            {
                ExceptionLog.Instance.Write( ex.Message, ex );
            }
        }


    }
}
