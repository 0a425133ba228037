using System;

using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENConfigData
{
  /// <summary>
  /// Serializable menu entry identified by four integer IDs.
  /// </summary>
  [Serializable()]
  public class MenuData : ISerializable
  {
    #region Private Data
    private int mID;
    private int mPageID;
    private int mOptionID;
    private int mWidgetID;
    #endregion

    #region Constructor/Destructor
    public MenuData()
    {
      mID           = 0;
      mPageID       = 0;
      mOptionID     = 0;
      mWidgetID     = 0;
    }

    /// <summary>
    /// Only the four IDs are stored; szText and szOptions are not kept.
    /// </summary>
    public MenuData(int nID, int nPageID, int nOptionID, int nWidgetID, 
                    string szText, string szOptions)
    {
      mID = nID;
      mPageID = nPageID;
      mOptionID = nOptionID;
      mWidgetID = nWidgetID;
    }

    //Deserialization
    public MenuData(SerializationInfo info, StreamingContext ctxt)
    {
        // Keys here must match those used in GetObjectData, or deserialization throws for the
        // missing name.
        mID             = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(431));
        mPageID         = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(436));
        mOptionID       = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(449));
        mWidgetID       = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(466));
    }
    #endregion

    #region Public Operations
    /// <summary>
    /// Resets every ID to zero, the same state as the default constructor.
    /// </summary>
    public void Clear()
    {
      mID = 0;
      mPageID = 0;
      mOptionID = 0;
      mWidgetID = 0;
    }

    #endregion

    #region ISerialize
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      // Errors are logged and not rethrown, so a failure can leave the stream with only the values
      // added before it.
      try
      {
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(431), mID);
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(436), mPageID);
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(449), mOptionID);
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(466), mWidgetID);
     
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(483), ex);
      }
    }

    #endregion

    #region Properties
    public int ID
    {
      get { return this.mID; }
      set { this.mID = value; }
    }

    public int PageID
    {
      get { return this.mPageID; }
      set { this.mPageID = value; }
    }
    public int OptionID
    {
      get { return this.mOptionID; }
      set { this.mOptionID = value; }
    }
    public int WidgetID
    {
      get { return this.mWidgetID; }
      set { this.mWidgetID = value; }
    }
    #endregion
  }

  /// <summary>
  /// Serializable pairing of a bandwidth label with an integer value and an ID.
  /// </summary>
  [Serializable()]
  public class ConfigFirBandwidthData : ISerializable
  {
    #region Private Data
    private int mID;
    private string mszBandwidth;
    private int mValue;
    #endregion

    #region Constructor/Destructor
    /// <summary>
    /// The bandwidth starts empty rather than null.
    /// </summary>
    public ConfigFirBandwidthData()
    {
      mID           = 0;
      mszBandwidth  = string.Empty;
      mValue        = 0;
    }

    public ConfigFirBandwidthData(int nID, string szBandwidth, int nValue)
    {
      mID           = nID;
      mszBandwidth  = szBandwidth;
      mValue        = nValue;
    }

    //Deserialization
    public ConfigFirBandwidthData(SerializationInfo info, StreamingContext ctxt)
    {
        // Uses the same ID key as MenuData; the other two keys must match those written in
        // GetObjectData.
        mID             = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(431));
        mszBandwidth    = info.GetString(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(528));
        mValue          = info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(547));
    }
    #endregion

    #region Public Operations
    /// <summary>
    /// Returns the object to the default constructor's state.
    /// </summary>
    public void Clear()
    {
      mID           = 0;
      mszBandwidth  = string.Empty;
      mValue        = 0;
    }

    #endregion

    #region ISerialize
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      // Failures are logged and swallowed, so the caller cannot tell a partial write from a
      // complete one.
      try
      {
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(431), mID);
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(528), mszBandwidth);
          info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(547), mValue);
     
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(558), ex);
      }
    }

    #endregion

    #region Properties
    public int ID
    {
      get { return this.mID; }
      set { this.mID = value; }
    }

    public string Bandwidth
    {
      get { return this.mszBandwidth; }
      set { this.mszBandwidth = value; }
    }

    public int Value
    {
      get { return this.mValue; }
      set { this.mValue = value; }
    }
    #endregion
  }
}
