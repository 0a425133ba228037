/*
 * Runs the form's software install on a worker thread, logs any exception, then tells the form on
 * its UI thread that the work has ended. The two events carry a stop handshake: a set stop event
 * is acknowledged by setting the stopped event.
 */
using System;
using System.Threading;
using GartaLor;
using GartaLor.ExceptionLog;


namespace LorraBex.InstallSoftware
{
    public class InstallSoftwareThread
    {
        private UpdateManagerForm mForm = null;
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;

        //Constructor
        public InstallSoftwareThread(
            ManualResetEvent eventStop,
            ManualResetEvent eventStopped,
            UpdateManagerForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                mForm.InstallSoftware();
            }
            catch (Exception ex)
            {
                // Exceptions are logged under code "10000" and not rethrown, so the finally block
                // still notifies the form.
                ExceptionLog.Instance.Write("10000", ex);
            }
            finally
            {
                if (mForm != null)
                {
                    if (mForm.IsDisposed == false)
                    {
                        // Invoke needs a live window handle; if the form was disposed or never
                        // shown, notification is skipped, and the empty catch absorbs a close
                        // racing these checks.
                        if (mForm.IsHandleCreated == true)
                        {
                            try
                            {
                                // Invoke blocks this thread until the finished delegate has run on
                                // the UI thread.
                                object o = mForm.Invoke(mForm.mInstallSoftwareThreadFinished);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Determine whether there has been a stop request and acknowledge if there has been
        /// </summary>
        private bool ProcessStopRequestAcknowledge()
        {
            bool error = false;
            // A zero timeout polls without blocking.
            if (mEventStop.WaitOne(0, true) == true)
            {
                mEventStopped.Set();
                // True means a stop was requested and acknowledged, so the caller should end its
                // work.
                error = true;
            }
            return error;
        }
    }
}
