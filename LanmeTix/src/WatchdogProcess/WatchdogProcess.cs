/*
 * Polls roughly every five seconds until the form sets the stop event. On each poll it checks the
 * last write time of every file returned by SerialNumberFiles. When any file was written since the
 * previous poll, it calls the form's UpdateData on the UI thread through Invoke. On stopping,
 * IsStopRequested sets the stopped event so the form can wait for the loop to end. Any exception
 * ends the loop and is logged.
 */
using System;
using System.Threading;
using System.IO;
using System.Windows.Forms;
using GartaLor.CALVERENData;
using GartaLor.ExceptionLog;
using EmbeddedResources;

namespace LanmeTix.WatchdogProcess
{
    public class WatchdogProcess
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private CALVERENDataForm mForm;

        public WatchdogProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            DateTime sLastUpdateTime;
            string[] sPSNFiles;
            FileInfo sFileInfo;
            MethodInvoker miUpdateData = null;

            try
            {
                sLastUpdateTime = DateTime.Now;
                // Waits before the first poll, so writes in the first 5 seconds after start count
                // as changes. Each wait ends early when the form sets the stop event, which ends
                // the loop.
                mEventStop.WaitOne(5000, true);
                while (!IsStopRequested())
                {
                    // Check for updates to calveren files
                    sPSNFiles = CALVERENData.Instance.LoggingData.SerialNumberFiles();
                    foreach (string sPSNFile in sPSNFiles)
                    {
                        sFileInfo = new FileInfo(sPSNFile);
                        // The first newer file triggers one refresh and break skips the rest, so
                        // UpdateData runs at most once per poll however many files changed.
                        if (sFileInfo.LastWriteTime > sLastUpdateTime)
                        {
                            mForm.Invoke(miUpdateData ?? (miUpdateData = new MethodInvoker(InvokeUpdateData)));
                            break;
                        }
                    }

                    // Stamped just before the wait, so the next poll compares against the start of
                    // that wait. Example: stamp at t, a file written at t+2s is newer than the
                    // stamp at the poll near t+5s.
                    sLastUpdateTime = DateTime.Now;
                    mEventStop.WaitOne(5000, true);
                }
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24323), ex);
            }
        }

        /// <summary>
        /// A zero timeout tests the stop event without blocking. When a stop is seen, mEventStopped
        /// is set as well, which is how the loop reports it has finished.
        /// </summary>
        private bool IsStopRequested()
        {
            if (mEventStop.WaitOne(0, true))
            {
                mEventStopped.Set();

                return true;
            }

            return false;
        }

        private void InvokeUpdateData()
        {
            mForm.UpdateData();
        }
    }
}
