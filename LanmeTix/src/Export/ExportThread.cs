/*
 * Calls the form's Output and logs any exception it throws. Afterwards, whether or not Output
 * failed, it invokes the form's mExportThreadFinished delegate through Invoke so the form is told
 * the export ended. That notice is sent only if the form still has a window handle.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GartaLor.ExceptionLog;
using EmbeddedResources;

namespace LanmeTix.Export
{
    public class ExportThread
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private CALVERENDataForm mForm;

        public ExportThread(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            try
            {
                mForm.Output();
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(23939), ex);
            }
            finally
            {
                // The handle check keeps Invoke from throwing when the form has no window handle,
                // for example after it is closed. In that case no finish notice is sent.
                if (mForm != null)
                {
                    if (mForm.IsHandleCreated)
                    {
                        mForm.Invoke(mForm.mExportThreadFinished);
                    }
                }
            }
        }

        private bool IsStopRequested()
        {
            if (mEventStop.WaitOne(0, true))
            {
                mEventStopped.Set();

                return true;
            }

            return false;
        }
    }
}
