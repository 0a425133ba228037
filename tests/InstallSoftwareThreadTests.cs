using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using GartaLor.CALVERENRegistry;
using LorraBex.InstallSoftware;
using Xunit;

public class InstallSoftwareThreadTests
{
    // Runs the thread against a shown window and pumps the window's messages until the
    // finished callback arrives; returns the thread it arrived on (-1 if it never did).
    static int Run(Action installStep)
    {
        using (UpdateManagerForm form = new UpdateManagerForm())
        {
            // -1 means the callback has not arrived yet.
            int callbackThread = -1;
            form.InstallAction = installStep;
            form.mInstallSoftwareThreadFinished = () => callbackThread = Thread.CurrentThread.ManagedThreadId;
            // The window is shown first, so its handle exists before the worker needs to reach the
            // window thread.
            form.Show();
            // Both events start unset.
            new Thread(new InstallSoftwareThread(new ManualResetEvent(false), new ManualResetEvent(false), form).Run).Start();
            // A 10 second cap: a lost callback fails the assert instead of hanging the run.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (callbackThread == -1 && DateTime.Now < end)
            {
                // Pumps this thread's messages, so a callback sent to the window runs here;
                // without it the loop only times out.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return callbackThread;
        }
    }

    [Fact]
    public void InstallStepRunsOnWorkerAndFinishedArrivesOnWindowThread()
    {
        int stepThread = -1;
        int callbackThread = Run(() => stepThread = Thread.CurrentThread.ManagedThreadId);
        Assert.Equal(Thread.CurrentThread.ManagedThreadId, callbackThread);
        Assert.NotEqual(-1, stepThread);
        // The step must not run on the window thread.
        Assert.NotEqual(callbackThread, stepThread);
    }

    [Fact]
    public void FailingInstallStepIsLoggedAndFinishedStillArrives()
    {
        string marker = Guid.NewGuid().ToString();
        // The thrown step must still lead to the callback on the window thread.
        Assert.Equal(Thread.CurrentThread.ManagedThreadId, Run(() => { throw new InvalidOperationException(marker); }));
        string folder = String.Empty;
        CALVERENRegistry.Instance.GetDataFolder(ref folder);
        // The logged entry holds "10000" on the line before the exception's message.
        Assert.Contains("10000" + Environment.NewLine + marker, File.ReadAllText(folder + "ExceptionLog.txt"));
    }
}
