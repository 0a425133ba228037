/*
 * Builds a checkbox tree each time the form is shown and turns the user's checks back into a saved
 * unit and date selection. On showing, SelectionData supplies every unit's logged dates and the
 * saved selection, and each node's check state comes from comparing the two. Each date node shows
 * the date in the settings' format but keeps its ISO 8601 string in Tag. OK walks the tree, writes
 * the units that have checked dates, raises the handler given to SetFilterEvent and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GartaLor.CommonData;
using GartaLor.ExceptionLog;
using GartaLor.LanguageData;
using GartaLor.SelectionData;
using LanmeTix.Event;

namespace LanmeTix.DataFilterForm
{
    /// <summary>
    /// Chooses the units and log dates the grid shows. Each time it is shown the tree is built
    /// from the logs: all units at level 0, each unit at level 1 (labelled as the grid labels it)
    /// and its log dates at level 2 (in the settings' date format), the saved selection checked.
    /// OK saves the checked dates through SelectionData and raises the filter event; Cancel leaves
    /// everything as it was.
    /// </summary>
    public class DataFilterForm : Form
    {
        private FilterEventHandler mFilterEvent;
        private CustomTreeView mTreeView;
        private Button mOkButton;
        private Button mCancelButton;

        public DataFilterForm()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(@"(DataFilterForm.DataFilterForm) - Could not construct form", ex);
            }
        }

        public void SetFilterEvent(FilterEventHandler filterEvent)
        {
            // OnOK calls this handler without a null check, so it must be set before OK is
            // pressed. Otherwise the call throws and is only logged, after the selection has
            // already been written.
            mFilterEvent = filterEvent;
        }

        /// <summary>
        /// The dialog is kept and shown again, so the texts and the tree are set on every showing.
        /// </summary>
        private void OnVisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // VisibleChanged also fires when the form hides, and only a showing needs the tree
                // rebuilt.
                if (!Visible)
                {
                    return;
                }
                Text = LanguageData.Instance.GetTagFromName(@"DataFilterForm Title", @"Data Filter");
                mOkButton.Text = LanguageData.Instance.GetTagFromName(@"OK", @"OK");
                mCancelButton.Text = LanguageData.Instance.GetTagFromName(@"Cancel", @"Cancel");

                List<Selection> units = new List<Selection>();
                List<Selection> selections = new List<Selection>();
                SelectionData.ReadLogs(ref units);
                // Read falls back to ReadLogs when no selection has been saved, so on first use
                // every date is checked.
                SelectionData.Read(ref selections);
                DateFormat format = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

                // The nodes are checked before they join the tree, so no AfterCheck runs. A parent
                // is checked when all its children are, as CustomTreeView keeps it.
                TreeNode root = new TreeNode(LanguageData.Instance.GetTagFromName(@"DataFilterForm All Units", @"All units"));
                root.Checked = true;
                foreach (Selection unit in units)
                {
                    // Units are matched by label. A unit missing from the saved selection gets
                    // null here, so all of its boxes stay unchecked.
                    Selection selection = selections.Find(delegate(Selection sel) { return sel.SerialNumber == unit.SerialNumber; });
                    TreeNode unitNode = root.Nodes.Add(unit.SerialNumber);
                    // This starts true for a saved unit and is then ANDed with each date. For
                    // example, saved dates {A} against logged dates {A, B} give true, then false,
                    // so both the unit and the root end unchecked. A unit with no logged dates
                    // keeps its starting value.
                    unitNode.Checked = null != selection;
                    foreach (string szDate in unit.Dates)
                    {
                        TreeNode dateNode = unitNode.Nodes.Add(Date.ConvertStringDateFormat(szDate, DateFormat.DateFormat_ISO8601, format));
                        // OnOK saves this ISO 8601 string, so the saved data does not depend on
                        // the display format the settings choose.
                        dateNode.Tag = szDate;
                        dateNode.Checked = null != selection && selection.Dates.Contains(szDate);
                        unitNode.Checked &= dateNode.Checked;
                    }
                    root.Checked &= unitNode.Checked;
                }
                // This drops the nodes from the previous showing, including any checks left by a
                // cancelled visit.
                mTreeView.Nodes.Clear();
                mTreeView.Nodes.Add(root);
                // The tree is ordered by the DataFilterTreeViewComparer assigned in
                // InitializeComponent.
                mTreeView.Sort();
                mTreeView.ExpandAll();
                mOkButton.Enabled = mTreeView.HasCheckedNodes;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(@"(DataFilterForm.OnVisibleChanged) - Could not fill the tree", ex);
            }
        }

        /// <summary>
        /// With nothing checked the grid would be empty, so OK waits for a check.
        /// </summary>
        private void OnTreeAfterCheck(object sender, TreeViewEventArgs e)
        {
            mOkButton.Enabled = mTreeView.HasCheckedNodes;
        }

        /// <summary>
        /// Saves each unit with its checked dates (units with none are left out, so the grid skips
        /// them) and tells the main window to reload.
        /// </summary>
        private void OnOK(object sender, EventArgs e)
        {
            try
            {
                List<Selection> selections = new List<Selection>();
                // Nodes[0] is the root built in OnVisibleChanged, and its children are the unit
                // nodes.
                foreach (TreeNode unitNode in mTreeView.Nodes[0].Nodes)
                {
                    Selection selection = new Selection();
                    // The node label becomes SerialNumber, the key that OnVisibleChanged matches
                    // on at the next showing.
                    selection.SerialNumber = unitNode.Text;
                    foreach (TreeNode dateNode in unitNode.Nodes)
                    {
                        if (dateNode.Checked)
                        {
                            selection.Dates.Add((string)dateNode.Tag);
                        }
                    }
                    if (selection.Dates.Count > 0)
                    {
                        selections.Add(selection);
                    }
                }
                // Write logs its own failure and returns false, and the event below is raised
                // either way.
                SelectionData.Write(selections);

                mFilterEvent(this, new EventArgs());
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write(@"(DataFilterForm.OnOK) - Could not save the selection", ex);
            }
            finally
            {
                // Close sits in finally, so the dialog closes even when saving or the handler
                // throws.
                Close();
            }
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // Nothing is written here, and the next showing rebuilds the tree from the saved
            // selection.
            Close();
        }

        /// <summary>
        /// The sorter set here is the one Sort uses, and CancelButton makes Escape run OnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.mTreeView = new CustomTreeView();
            this.mOkButton = new System.Windows.Forms.Button();
            this.mCancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mTreeView
            // 
            this.mTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.mTreeView.CheckBoxes = true;
            this.mTreeView.Location = new System.Drawing.Point(12, 12);
            this.mTreeView.Name = "mTreeView";
            this.mTreeView.Size = new System.Drawing.Size(260, 350);
            this.mTreeView.TabIndex = 0;
            this.mTreeView.TreeViewNodeSorter = new DataFilterTreeViewComparer();
            this.mTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeAfterCheck);
            // 
            // mOkButton
            // 
            this.mOkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mOkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mOkButton.Location = new System.Drawing.Point(102, 375);
            this.mOkButton.Name = "mOkButton";
            this.mOkButton.Size = new System.Drawing.Size(80, 23);
            this.mOkButton.TabIndex = 1;
            this.mOkButton.Text = "OK";
            this.mOkButton.Click += new System.EventHandler(this.OnOK);
            // 
            // mCancelButton
            // 
            this.mCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mCancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mCancelButton.Location = new System.Drawing.Point(192, 375);
            this.mCancelButton.Name = "mCancelButton";
            this.mCancelButton.Size = new System.Drawing.Size(80, 23);
            this.mCancelButton.TabIndex = 2;
            this.mCancelButton.Text = "Cancel";
            this.mCancelButton.Click += new System.EventHandler(this.OnCancel);
            // 
            // DataFilterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(180)))), ((int)(((byte)(194)))));
            this.CancelButton = this.mCancelButton;
            this.ClientSize = new System.Drawing.Size(284, 410);
            this.Controls.Add(this.mTreeView);
            this.Controls.Add(this.mOkButton);
            this.Controls.Add(this.mCancelButton);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataFilterForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Filter";
            this.VisibleChanged += new System.EventHandler(this.OnVisibleChanged);
            this.ResumeLayout(false);
        }
    }
}
