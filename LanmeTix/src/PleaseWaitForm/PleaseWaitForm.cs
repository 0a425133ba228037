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
        private Timer mCloseTimer;
        private bool mCloseRequested;
        private bool mShown;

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
                mCloseTimer = new Timer();
                mCloseTimer.Interval = 50;
                mCloseTimer.Tick += new EventHandler(OnCloseTimerTick);
                mCloseTimer.Start();
            }
            catch (Exception ex)
            {
                ExceptionLog.Instance.Write("PleaseWaitForm.PleaseWaitForm", ex);
            }
        }

        /// <summary>
        /// Ends the box's ShowDialog. The worker can finish before ShowDialog has shown the box,
        /// so the request is kept and carried out by the timer, which ticks only in a message loop,
        /// once the box is up. A box already up closes at once, before a message box the caller
        /// shows next (closed from that message box's loop, Mono leaves it up and modal). "Up" is
        /// after Shown: closed while Mono still maps its window, the box's ShowDialog never returns.
        /// </summary>
        public new void Close()
        {
            mCloseRequested = true;
            OnCloseTimerTick(this, EventArgs.Empty);
        }

        private void OnCloseTimerTick(object sender, EventArgs e)
        {
            if (mCloseRequested && mShown)
            {
                mCloseRequested = false;
                base.Close();
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            mShown = true;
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
