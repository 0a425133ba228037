/*
 * Fills the form's data grid with reference data by running PopulateDataGridWithReference on the
 * form's UI thread through Invoke, and logs any failure. In every case it then invokes
 * mReferenceThreadFinished so the form learns the job has ended, provided the form still has a
 * window handle. Because the work runs inside Invoke, the calling thread only waits while the UI
 * thread fills the grid.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using GartaLor.ExceptionLog;
using EmbeddedResources;

namespace LanmeTix.ReferenceProcess
{
    public class ReferenceProcess
    {
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;
        private CALVERENDataForm mForm;

        public ReferenceProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;
            mForm = form;
        }

        public void Run()
        {
            MethodInvoker miUpdateData = null;

            try
            {
                // Populate the data grid with the reference data
                object retVal = mForm.Invoke(miUpdateData ?? (miUpdateData = new MethodInvoker(InvokePopulateReference)));
            }
            catch (Exception ex)
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write(StringTable.cf010d44ab0c4053504b27eaf10068678(24362), ex);
            }
            finally
            {
                if (mForm != null)
                {
                    if (mForm.IsHandleCreated)
                    {
                        object retVal = mForm.Invoke(mForm.mReferenceThreadFinished);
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

        private void InvokePopulateReference()
        {
            mForm.PopulateDataGridWithReference();
        }
    }
}
