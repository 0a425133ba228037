using System;
using System.Windows.Forms;
using LanmeTix.Event;

namespace LanmeTix.DataFilterForm
{
    // TODO issue 5: the data filter dialog (units and dates, SelectionData). Only what the main
    // window calls, so that it builds.
    public class DataFilterForm : Form
    {
        private FilterEventHandler mFilterEvent;

        public void SetFilterEvent(FilterEventHandler filterEvent)
        {
            mFilterEvent = filterEvent;
        }
    }
}
