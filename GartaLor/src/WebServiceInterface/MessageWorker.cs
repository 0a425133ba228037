/*
 * Sends messages in the background, with one BackgroundWorker per recipient. The static Send
 * captures the local time once, creates a worker for each address, attaches the caller's handler
 * and starts it. DoWork calls WebServiceInterface.Instance.SendMessage off the calling thread and
 * sets bStatus when the result is not -1. RunWorkerCompleted then passes that flag to the handler
 * through MessageEventArgs. Exceptions in each step are logged, not rethrown.
 */
namespace GartaLor.WebServiceInterface
{
    using GartaLor.Event;
    using GartaLor.ExceptionLog;
    using System;
    using System.ComponentModel;

    public class MessageWorker
    {
        /// <summary>
        /// Set in DoWork and read in RunWorkerCompleted, which runs only after DoWork has finished.
        /// </summary>
        private bool bStatus;
        private BackgroundWorker backGroundWorker;
        private MessageEventHandler m_CompletedEventHandler;

        public MessageWorker()
        {
            try
            {
                this.backGroundWorker = new BackgroundWorker();
                this.backGroundWorker.DoWork += new DoWorkEventHandler(this.backGroundWorker_DoWork);
                this.backGroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backGroundWorker_RunWorkerCompleted);
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MessageWorker.Constructor", exception);
            }
        }

        private void backGroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                MessageObject obj2 = e.Argument as MessageObject;
                this.bStatus = false;
                string encMessage = string.Empty;
                if (WebServiceInterface.Instance.SendMessage(obj2.Username, obj2.From, obj2.To, obj2.Day, obj2.Month, obj2.Year, obj2.Hour, obj2.Minute, obj2.Second, obj2.Subject, obj2.Body, ref encMessage) != -1)
                {
                    this.bStatus = true;
                }
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MessageWorker.backGroundWorker_DoWork", exception);
            }
        }

        private void backGroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A worker whose handler was never set, or was null, throws here, and the
                // exception is logged.
                this.m_CompletedEventHandler(sender, new MessageEventArgs(this.bStatus));
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MessageWorker.backGroundWorker_RunWorkerCompleted", exception);
            }
        }

        public void SetCompletedEvent(MessageEventHandler completedEventHandler)
        {
            try
            {
                // Delegate.Combine appends, so two calls on one worker make both handlers run in
                // order; a null argument throws at the Invoke access, and the exception is logged.
                this.m_CompletedEventHandler = (MessageEventHandler) Delegate.Combine(this.m_CompletedEventHandler, new MessageEventHandler(completedEventHandler.Invoke));
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MessageWorker.SetCompletedEvent", exception);
            }
        }

        public static void Send(string szUsername, string szFrom, string[] szTo, string szSubject, string szBody, MessageEventHandler eventHandler)
        {
            int day = DateTime.Now.Day;
            int month = DateTime.Now.Month;
            int year = DateTime.Now.Year;
            int hour = DateTime.Now.Hour;
            int minute = DateTime.Now.Minute;
            int second = DateTime.Now.Second;
            // Every recipient gets the same six time values; a null szTo array throws out of this
            // method, since nothing here catches it.
            foreach (string str in szTo)
            {
                MessageWorker worker = new MessageWorker();
                worker.SetCompletedEvent(eventHandler);
                worker.Send(szUsername, szFrom, str, day, month, year, hour, minute, second, szSubject, szBody);
            }
        }

        private void Send(string username, string from, string to, int day, int month, int year, int hour, int minute, int second, string subject, string body)
        {
            // A recipient is skipped silently when the user, sender or recipient is empty, and no
            // completion event is raised for it.
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to))
            {
                return;
            }
            try
            {
                // Building the DateTime throws for impossible values such as day 31 in February;
                // the catch logs it, and the message is not sent.
                new DateTime(year, month, day, hour, minute, second);
                MessageObject argument = new MessageObject(username, from, to, day, month, year, hour, minute, second, subject, body);
                // RunWorkerAsync throws if the worker is already busy; the static Send uses each
                // worker only once.
                this.backGroundWorker.RunWorkerAsync(argument);
            }
            catch (Exception exception)
            {
                ExceptionLog.Instance.Write("MessageWorker.Send", exception);
            }
        }
    }
}
