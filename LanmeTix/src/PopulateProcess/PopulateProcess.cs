using System;
using System.Data.OleDb;
using System.Threading;

using MRXExcel;

using GartaLor;
using GartaLor.ExceptionLog;
using LanmeTix;

namespace LanmeTix.PopulateProcess
{
    public class PopulateProcess
    {
        private CALVERENDataForm mForm;
        private ManualResetEvent mEventStop;
        private ManualResetEvent mEventStopped;

        /// <summary>
        /// Constructor for class - the constructor that mainly just sets up the class variables
        /// </summary>
        /// <param name="eventStop"></param>
        /// <param name="eventStopped"></param>
        /// <param name="form"></param>
        public PopulateProcess(ManualResetEvent eventStop, ManualResetEvent eventStopped, CALVERENDataForm form)
        {
            mEventStop = eventStop;
            mEventStopped = eventStopped;

            mForm = form;
        }

        /// <summary>
        /// Run the PopulateDataGrid via a thread
        /// </summary>
        public void Run()
        {
            try
            {
                mForm.PopulateDataGrid();
            }
            catch (Exception ex)
            {
                // Errors from filling the grid are logged rather than rethrown, so the finished
                // callback still runs.
                ExceptionLog.Instance.Write(ModuleConst.APP_ID_LANMETIX, ex);
            }
            finally
            {
                // Invoke runs mPopulateThreadFinished on the form's UI thread and blocks this
                // worker until it returns. It is skipped when the form has no window handle,
                // because Invoke would throw without one.
                if (mForm != null && mForm.IsHandleCreated) mForm.Invoke(mForm.mPopulateThreadFinished);
            }
        }

        /// <summary>
        /// Check for the thread signalled event
        /// </summary>
        /// <returns></returns>
        private bool IsStopping()
        {
            // A zero timeout polls the stop event without blocking. When the event is set, this
            // method acknowledges it by setting the stopped event before returning true.
            if (mEventStop.WaitOne(0, true))
            {
                mEventStopped.Set();
                return true;
            }

            return false;
        }
    }

} // end of namespace LanmeTix.PopulateProcess

namespace EmbeddedResources
{
    internal class AssemblyInfoAttribute : System.Attribute
    {
        public AssemblyInfoAttribute(string str) { }
    }
}
