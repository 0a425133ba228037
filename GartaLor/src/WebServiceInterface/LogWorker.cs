using System;

using System.ComponentModel;

using GartaLor.DBInterface;
using A;

namespace GartaLor.WebServiceInterface
{
  /// <summary>
  /// Sends one log record to the web service off the calling thread.
  /// </summary>
  public class LogWorker
  {
    #region Private Data
    private BackgroundWorker m_LogServerWorker;
    #endregion

    #region Constructor
    public LogWorker()
    {
      try
      {
        m_LogServerWorker = new BackgroundWorker();
        m_LogServerWorker.DoWork += new DoWorkEventHandler(logServerRecord_DoWork);
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(101), ex);
      }
    }

    void logServerRecord_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        // The argument is always a LogObject set by AsyncAddLogRecord.
        LogObject msgLog = e.Argument as LogObject;
        string retMsg     = string.Empty;

        // The reply text in retMsg is not inspected; a failure only goes to the exception log.
        WebServiceInterface.Instance.AddLogRecord(msgLog.Description, 
                                                  ref retMsg);
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1), ex);
      }
    }

    /// <summary>
    /// A fresh worker per call, so RunWorkerAsync never meets a worker that is still busy with an
    /// earlier message.
    /// </summary>
    public static void Send(string szDescription)
    {
      LogWorker logWorker = new LogWorker();
      logWorker.AsyncAddLogRecord(szDescription);
    }

    private void AsyncAddLogRecord(string szDesciption)
    {
      // Null or empty messages are dropped without contacting the service.
      if (string.IsNullOrEmpty(szDesciption))
        return;

      try 
      {
        LogObject msgLog = new LogObject(szDesciption);
        m_LogServerWorker.RunWorkerAsync(msgLog);
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(70), ex);
      }
    }
    #endregion
  }
}
