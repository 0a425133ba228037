// STAND-IN for the update window of the program that uses LorraBex.InstallSoftware; that program
// is not in this repo. It holds only the members InstallSoftwareThread calls. Its install step runs
// the work the host gives it in InstallAction; the finished callback shows itself in the title.
using System;
using System.Windows.Forms;

namespace LorraBex.InstallSoftware
{
    public class UpdateManagerForm : Form
    {
        public delegate void InstallSoftwareThreadFinishedDelegate();
        public InstallSoftwareThreadFinishedDelegate mInstallSoftwareThreadFinished;
        public Action InstallAction;

        public UpdateManagerForm()
        {
            mInstallSoftwareThreadFinished = InstallSoftwareThreadFinished;
        }

        public void InstallSoftware()
        {
            if (InstallAction != null)
            {
                InstallAction();
            }
        }

        private void InstallSoftwareThreadFinished()
        {
            Text = "Install finished";
        }
    }
}
