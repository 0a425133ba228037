/*
 * Orders the nodes of the data filter tree. Nodes at depth 2 are compared as dates, parsed with
 * the date format read from CALVERENRegistry. All other nodes are compared as plain text. If the
 * registry lookup or either parse throws, the comparison falls back to text, so a sort still
 * finishes.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace LanmeTix.DataFilterForm
{
    public class DataFilterTreeViewComparer : IComparer
    {
        public DataFilterTreeViewComparer()
        {
        }

        public int Compare(Object x, Object y)
        {
            int ret_val = -1;

            TreeNode tx = (TreeNode)x;
            TreeNode ty = (TreeNode)y;

            try
            {
                // Level is zero-based, so this is the third tier of the tree. Only tx's level is
                // tested, so ty is parsed the same way whatever its own depth.
                if (tx.Level == 2)
                {
                    // text should be a date instance
                    string m_date_format = string.Empty;
                    bool result = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat(ref m_date_format);
                    DateTime date1 = DateTime.ParseExact(tx.Text, m_date_format, System.Globalization.CultureInfo.InvariantCulture);
                    DateTime date2 = DateTime.ParseExact(ty.Text, m_date_format, System.Globalization.CultureInfo.InvariantCulture);

                    ret_val = DateTime.Compare(date1, date2);
                }
                else
                {
                    // text should be a string or an integer
                    ret_val = string.Compare(tx.Text, ty.Text);
                }
            }
            catch
            {
                ret_val = string.Compare(tx.Text, ty.Text);
            }

            return ret_val;
        }
    }
}
