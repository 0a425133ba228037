using System.IO;
using System.Windows.Forms;
using GartaLor.SelectionData;
using LanmeTix;
using Xunit;

namespace Tests
{
    // The data filter dialog of the main window, on the logs LanmeTixFormTests writes.
    public partial class LanmeTixFormTests
    {
        static Form ShowFilter(CALVERENDataForm form, string szUnit, string szDate)
        {
            Form filter = Get<Form>(form, "dataFilter");
            filter.Show();
            // Nodes[0] is the root. Its children are units, and their children are dates.
            foreach (TreeNode unit in Get<TreeView>(filter, "mTreeView").Nodes[0].Nodes)
            {
                foreach (TreeNode date in unit.Nodes)
                {
                    // Every date node is set, so at most the one matching pair stays checked. With
                    // null, nothing stays checked.
                    date.Checked = unit.Text == szUnit && date.Text == szDate;
                }
            }
            return filter;
        }

        [Fact]
        public void FilterOkLeavesOnlyTheCheckedUnitAndDate()
        {
            using (CALVERENDataForm form = Open())
            {
                try
                {
                    Get<Button>(ShowFilter(form, "11-111", "02/03/2021"), "mOkButton").PerformClick();
                    // "11-111" is UnitLabel of "ABC11111", so only that unit's row for the date
                    // remains.
                    Assert.Equal(new[] { "ABC11111/2" }, Cells(form, Reference));
                }
                finally
                {
                    // OK saves the selection to this file. Deleting it lets the next test start
                    // unfiltered.
                    File.Delete(SelectionData.FileName());
                }
            }
        }

        [Fact]
        public void FilterWithNothingCheckedCannotBeOkedAndCancelChangesNothing()
        {
            using (CALVERENDataForm form = Open())
            {
                try
                {
                    Form filter = ShowFilter(form, null, null);
                    Button ok = Get<Button>(filter, "mOkButton");
                    Assert.False(ok.Enabled);
                    // PerformClick on a disabled button raises no Click, so nothing is applied.
                    ok.PerformClick();
                    Get<Button>(filter, "mCancelButton").PerformClick();
                    Assert.False(File.Exists(SelectionData.FileName()));
                    Assert.Equal(3, Cells(form, Serial).Count);
                }
                finally
                {
                    File.Delete(SelectionData.FileName());
                }
            }
        }
    }
}
