/*
 * A CheckedListBox whose check marks change only through its own code. The mInternalChange flag
 * marks those changes: any check change raised while the flag is clear is undone in the ItemCheck
 * handler. Clicks near the left edge of an item are handled in MouseDown. MoveSelectedItem,
 * AddItem, SetAllItemsChecked and the click handler all set the flag before changing items and
 * clear it afterwards.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GartaLor.ExceptionLog;
using EmbeddedResources;

namespace LanmeTix.ExtCheckedListBox
{
    public class ExtCheckedListBox : CheckedListBox
    {
        /// <summary>
        /// Where MoveSelectedItem sends the selected entry: to the first slot, one slot earlier,
        /// one slot later, or the last slot.
        /// </summary>
        public enum Direction
        {
            TOP    = 0,
            UP     = 1,
            DOWN   = 2,
            BOTTOM = 3
        };

        private IContainer components;
        /// <summary>
        /// True only while this control is changing check states itself.
        /// ExtCheckedListBox_ItemCheck lets a change through only while it is set.
        /// </summary>
        private bool mInternalChange;

        public ExtCheckedListBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Both handlers are attached here, so the check filter is active from construction on.
            ItemCheck += new ItemCheckEventHandler(ExtCheckedListBox_ItemCheck);
            MouseDown += new MouseEventHandler(ExtCheckedListBox_MouseDown);
            mInternalChange = false;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
        #endregion

        /// <summary>
        /// Each move inserts a copy of the selected item at the target slot, restores its checked
        /// state there, and then removes the old entry, so indexes shift between those steps.
        /// Nothing happens when no item is selected, or when the item is already at the end it is
        /// being moved toward.
        /// </summary>
        public void MoveSelectedItem(Direction direction)
        {
            try
            {
                int nSelectedIndex = SelectedIndex;
                int nTotalItems = Items.Count;

                if (nSelectedIndex == -1)
                {
                    return;
                }

                // Set before the edits so the SetItemChecked calls below pass the ItemCheck
                // filter.
                mInternalChange = true;

                switch (direction)
                {
                    case Direction.TOP:
                    {
                        if (nSelectedIndex > 0)
                        {
                            bool bChecked = GetItemChecked(nSelectedIndex);
                            // Inserting at 0 pushes the old entry from nSelectedIndex to
                            // nSelectedIndex + 1, which is why that index is removed. Example: the
                            // item at 3 is copied to 0, and the old entry, now at 4, is removed.
                            Items.Insert(0, SelectedItem);
                            SetItemChecked(0, bChecked);
                            Items.RemoveAt(nSelectedIndex + 1);
                            SelectedIndex = 0;
                        }
                    }
                    break;

                    case Direction.UP:
                    {
                        if (nSelectedIndex > 0)
                        {
                            bool bChecked = GetItemChecked(nSelectedIndex);
                            // Example with nSelectedIndex 3: the copy goes in at 2, the old entry
                            // slides to 4 and is removed there, and 2 is selected.
                            Items.Insert(nSelectedIndex - 1, SelectedItem);
                            SetItemChecked(nSelectedIndex - 1, bChecked);
                            Items.RemoveAt(nSelectedIndex + 1);
                            SelectedIndex = nSelectedIndex - 1;
                        }
                    }
                    break;

                    case Direction.DOWN:
                    {
                        if (nSelectedIndex < nTotalItems - 1)
                        {
                            bool bChecked = GetItemChecked(nSelectedIndex);
                            // The copy goes in at nSelectedIndex + 2 because the old entry is
                            // still in the list; removing the old entry then shifts the copy back
                            // by one. Example: moving from 3, the copy goes in at 5, entry 3 is
                            // removed, and the copy ends at 4.
                            Items.Insert(nSelectedIndex + 2, SelectedItem);
                            SetItemChecked(nSelectedIndex + 2, bChecked);
                            Items.RemoveAt(nSelectedIndex);
                            SelectedIndex = nSelectedIndex + 1;
                        }
                    }
                    break;

                    case Direction.BOTTOM:
                    {
                        if (nSelectedIndex < nTotalItems - 1)
                        {
                            bool bChecked = GetItemChecked(nSelectedIndex);
                            // Add appends the item together with its check state. After the old
                            // entry is removed the list is back to nTotalItems items, so the copy
                            // sits at nTotalItems - 1.
                            Items.Add(SelectedItem, bChecked);
                            Items.RemoveAt(nSelectedIndex);
                            SelectedIndex = nTotalItems - 1;
                        }
                    }
                    break;
                }

                mInternalChange = false;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(23972), ex);
            }
        }

        /// <summary>
        /// Adds under mInternalChange so any ItemCheck raised while the item is added with its
        /// check state is let through.
        /// </summary>
        public void AddItem(object item, bool bChecked)
        {
            try
            {
                mInternalChange = true;

                Items.Add(item, bChecked);

                mInternalChange = false;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24041), ex);
            }
        }

        /// <summary>
        /// Sets every item under the flag. On an empty list the loop does nothing.
        /// </summary>
        public void SetAllItemsChecked(bool bChecked)
        {
            try
            {
                mInternalChange = true;

                for (int i = 0; i < Items.Count; ++i)
                {
                    SetItemChecked(i, bChecked);
                }

                mInternalChange = false;
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24092), ex);
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Copying CurrentValue into NewValue cancels the change before the base control applies
        /// it.
        /// </summary>
        private void ExtCheckedListBox_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            try
            {
                if (!mInternalChange)
                {
                    // Ignore check changes that were not made by this control
                    e.NewValue = e.CurrentValue;
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24165), ex);
            }
        }

        /// <summary>
        /// Uses the cursor position converted to client coordinates, not e.Location, and tests it
        /// against the leftmost 16 pixels of each item's rectangle. A hit toggles that item under
        /// mInternalChange and returns. A click anywhere else changes nothing here.
        /// </summary>
        private void ExtCheckedListBox_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                System.Drawing.Point clientPoint = PointToClient(Cursor.Position);

                for (int i = 0; i < Items.Count; ++i)
                {
                    System.Drawing.Rectangle itemRect = GetItemRectangle(i);
                    itemRect.Width = 16;

                    if (itemRect.Contains(clientPoint))
                    {
                        mInternalChange = true;

                        bool bChecked = !GetItemChecked(i);
                        SetItemChecked(i, bChecked);

                        mInternalChange = false;

                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24244), ex);
            }
        }
    }
}
