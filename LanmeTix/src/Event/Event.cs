using System;

namespace LanmeTix.Event
{
    /// <summary>
    /// Raised by the field chooser when the visible fields or their order changed.
    /// </summary>
    public delegate void FieldEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Raised by the data filter when the unit and date selection changed.
    /// </summary>
    public delegate void FilterEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Raised by the options dialog when a display setting changed.
    /// </summary>
    public delegate void DisplayEventHandler(object sender, EventArgs e);

    /// <summary>
    /// Raised by the reference control with the reference the user typed.
    /// </summary>
    public delegate void ReferenceEventHandler(object sender, ReferenceEventArgs e);

    public class ReferenceEventArgs : EventArgs
    {
        public string mszReference;

        public ReferenceEventArgs(string szReference)
        {
            mszReference = szReference;
        }
    }

    /// <summary>
    /// Names the file an export writes to.
    /// </summary>
    public class OutputEventArgs : EventArgs
    {
        public string mszFile;

        public OutputEventArgs(string szFile)
        {
            mszFile = szFile;
        }
    }
}
