using System;
using System.Threading;
using System.Windows.Forms;
using CustomFrequenciesControl;
using LorraBex.InstallSoftware;

namespace Examples
{
    // Examples.exe frequencies : a window hosting the CustomFrequencies control.
    // Examples.exe install     : the host's part of InstallSoftwareThread, with the stand-in update window.
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // With no argument, or any argument other than "install", the frequencies window
            // opens.
            Application.Run(args.Length > 0 && args[0] == "install" ? Install() : Frequencies());
        }

        static Form Frequencies()
        {
            Form form = new Form { Text = "CustomFrequencies", Width = 700, Height = 300 };
            CustomFrequencies control = new CustomFrequencies { Dock = DockStyle.Fill };
            Label label = new Label { Dock = DockStyle.Bottom };
            form.Controls.Add(control);
            form.Controls.Add(label);
            control.FrequencyDataChanged += (s, e) =>
            {
                label.Text = "FrequencyDataChanged:";
                // Rows count from 1, and five are listed.
                for (int i = 1; i <= 5; i++)
                {
                    label.Text += String.Format("  {0}:{1}{2} {3}", i, control.IsEnabled(i) ? "on " : "off ", control.GetFrequency(i), control.GetLineOrSonde(i));
                }
                Console.WriteLine(label.Text);
            };
            // Set only after the window is shown, so the control has loaded. Each call raises
            // FrequencyDataChanged and so updates the label.
            form.Shown += (s, e) =>
            {
                control.Enable(1, true);
                control.SetFrequency(1, 433);
                control.SetLineOrSonde(2, CustomFrequencies.LineOrSonde.sonde);
            };
            return form;
        }

        static Form Install()
        {
            UpdateManagerForm form = new UpdateManagerForm { Text = "Installing...", Width = 500, Height = 120 };
            Label label = new Label { Dock = DockStyle.Fill };
            form.Controls.Add(label);
            // The install step only waits one second.
            form.InstallAction = () => Thread.Sleep(1000);
            // The thread id shows whether the title was set on the window thread or on the
            // worker's.
            form.TextChanged += (s, e) =>
            {
                label.Text = form.Text + ", called on thread " + Thread.CurrentThread.ManagedThreadId;
                Console.WriteLine(label.Text);
            };
            form.Shown += (s, e) =>
            {
                label.Text = "Install step running; window thread " + Thread.CurrentThread.ManagedThreadId;
                InstallSoftwareThread install = new InstallSoftwareThread(new ManualResetEvent(false), new ManualResetEvent(false), form);
                // Runs on its own thread, so the window's message loop keeps running during the
                // install.
                new Thread(install.Run).Start();
            };
            return form;
        }
    }
}
