using System;
using System.Windows.Forms;
using GartaLor.ExceptionLog;
using LanmeTix.Event;

namespace LanmeTix.ReferenceControl
{
    /// <summary>
    /// Text box for a reference, hosted in the main window's reference drop-down. Pressing Enter
    /// raises the reference event with the typed text.
    /// </summary>
    public class ReferenceControl : UserControl
    {
        private TextBox mReferenceTextBox;
        private ReferenceEventHandler mReferenceEvent;

        public ReferenceControl()
        {
            try
            {
                mReferenceTextBox = new TextBox();
                mReferenceTextBox.Dock = DockStyle.Fill;
                mReferenceTextBox.KeyPress += new KeyPressEventHandler(OnReferenceKeyPress);
                this.Controls.Add(mReferenceTextBox);
                // The height is the box's preferred height, so one line of its font fits.
                this.Size = new System.Drawing.Size(200, mReferenceTextBox.PreferredHeight);
                // The drop-down's host lays the control out at its minimum size under Mono.
                this.MinimumSize = this.Size;
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("ReferenceControl.ReferenceControl", ex);
            }
        }

        public void SetReferenceEvent(ReferenceEventHandler referenceEvent)
        {
            mReferenceEvent = referenceEvent;
        }

        public void SetFocus()
        {
            mReferenceTextBox.Focus();
        }

        public override string Text
        {
            get
            {
                return mReferenceTextBox.Text;
            }
            set
            {
                mReferenceTextBox.Text = value;
            }
        }

        private void OnReferenceKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter arrives in KeyPress as '\r'. With no handler set, the key is left to the
                // text box.
                if ((e.KeyChar == '\r') && (mReferenceEvent != null))
                {
                    // Marks the key as handled, so the text box does not act on Enter as well.
                    e.Handled = true;
                    mReferenceEvent(this, new ReferenceEventArgs(mReferenceTextBox.Text));
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by the reference handler also end here. They are logged and
                // not rethrown.
                ExceptionLog.Instance.Write("ReferenceControl.OnReferenceKeyPress", ex);
            }
        }
    }
}
