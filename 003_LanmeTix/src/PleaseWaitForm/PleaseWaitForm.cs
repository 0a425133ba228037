using System;
using System.Windows.Forms;
using GartaLor.ExceptionLog;

namespace LanmeTix.PleaseWaitForm
{
    /// <summary>
    /// Modal box shown while a worker thread runs. The worker reports its progress through
    /// SetText and the owner closes the box when the worker has finished.
    /// </summary>
    public class PleaseWaitForm : Form
    {
        private Label mTextLabel;

        public PleaseWaitForm()
        {
            try
            {
                mTextLabel = new Label();
                mTextLabel.Dock = DockStyle.Fill;
                mTextLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.Controls.Add(mTextLabel);
                this.ClientSize = new System.Drawing.Size(300, 60);
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.ControlBox = false;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.CenterParent;
                this.Text = "LanmeTix";
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("PleaseWaitForm.PleaseWaitForm", ex);
            }
        }

        /// <summary>
        /// Shows the text. Safe to call from any thread: once the label has a window, the text is
        /// handed to the UI thread without waiting for it.
        /// </summary>
        public void SetText(string szText)
        {
            try
            {
                if (mTextLabel.IsHandleCreated && mTextLabel.InvokeRequired)
                {
                    mTextLabel.BeginInvoke(new MethodInvoker(delegate { mTextLabel.Text = szText; }));
                }
                else
                {
                    mTextLabel.Text = szText;
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("PleaseWaitForm.SetText", ex);
            }
        }
    }
}
