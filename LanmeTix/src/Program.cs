using System;
using System.Windows.Forms;

namespace LanmeTix
{
    static class Program
    {
        /// <summary>
        /// Dialogs and the clipboard use COM, which needs an STA main thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new CALVERENDataForm(false));
        }
    }
}
