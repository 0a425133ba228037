namespace GartaLor.WebServiceInterface
{
  /// <summary>
  /// Plain holder for one log message text, passed as the BackgroundWorker argument in LogWorker.
  /// </summary>
  public class LogObject
  {
    #region Private Data
    string m_szDescription;
    #endregion
    #region Constructor/Destructor
    /// <summary>
    /// Starts with an empty description rather than null.
    /// </summary>
    public LogObject()
    {
      m_szDescription = string.Empty;
    }

    public LogObject(string szDescription)
    {
      m_szDescription = szDescription;
    }
    #endregion
    #region Properties
    public string Description { get { return  m_szDescription; } set { m_szDescription = value; } }
    #endregion
  }
}
