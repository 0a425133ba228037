using System;

using System.Data;
using System.Windows.Forms;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENCalibrationData
{
  /// <summary>
  /// Serializable record of one frequency validation run: the divisor and prescaler used, the old
  /// and new results for each measured edge and M90, and a status flag.
  /// </summary>
  [Serializable()]
  public class ValidationFrequencyData : ISerializable
  {
    #region Private Data
    /// <summary>
    /// Divisor register value
    /// </summary>
    private uint mDivisor;
    /// <summary>
    /// Prescaler register value
    /// </summary>
    private int mPreScaler;
    /// <summary>
    /// Old horizontal top result
    /// </summary>
    private float mOldHorizontalTopResult;
    /// <summary>
    /// Old horizontal bottom result
    /// </summary>
    private float mOldHorizontalBottomResult;
    /// <summary>
    /// Old vertical top result
    /// </summary>
    private float mOldVerticalTopResult;
    /// <summary>
    /// Old vertical bottom result
    /// </summary>
    private float mOldVerticalBottomResult;
    /// <summary>
    /// Old M90 result
    /// </summary>
    private float mOldM90Result;
    /// <summary>
    /// New horizontal top result
    /// </summary>
    private float mNewHorizontalTopResult;
    /// <summary>
    /// New horizontal bottom result
    /// </summary>
    private float mNewHorizontalBottomResult;
    /// <summary>
    /// New vertical top result
    /// </summary>
    private float mNewVerticalTopResult;
    /// <summary>
    /// New vertical bottom result
    /// </summary>
    private float mNewVerticalBottomResult;
    /// <summary>
    /// New M90 result
    /// </summary>
    private float mNewM90Result;
    /// <summary>
    /// Status flag
    /// </summary>
    private bool mStatus;
    #endregion
    #region Constructor/Destructor
    /// <summary>
    /// Every value starts at zero and the status at false, the same state Clear restores.
    /// </summary>
    public ValidationFrequencyData()
    {
      mDivisor = 0;
      mPreScaler = 0;
      mOldHorizontalTopResult = 0;
      mOldHorizontalBottomResult = 0;
      mOldVerticalTopResult = 0;
      mOldVerticalBottomResult = 0;
      mOldM90Result = 0;

      mNewHorizontalTopResult = 0;
      mNewHorizontalBottomResult = 0;
      mNewVerticalTopResult = 0;
      mNewVerticalBottomResult = 0;
      mNewM90Result = 0;

      mStatus   = false;
    }
    //Initialized
    public ValidationFrequencyData(uint divisor, int preScalar, 
                                   float oldHorizontalTopResult,
                                   float oldHorizontalBottomResult,
                                   float oldVerticalTopResult,
                                   float oldVerticalBottomResult,
                                   float oldM90Result,

                                   float newHorizontalTopResult,
                                   float newHorizontalBottomResult,
                                   float newVerticalTopResult,
                                   float newVerticalBottomResult,
                                   float newM90Result,

                                   bool status)
    {
      mDivisor                    = divisor;
      mPreScaler                  = preScalar;
      mOldHorizontalTopResult     = oldHorizontalTopResult;
      mOldHorizontalBottomResult  = oldHorizontalBottomResult;
      mOldVerticalTopResult       = oldVerticalTopResult;
      mOldVerticalBottomResult    = oldVerticalBottomResult;
      mOldM90Result               = oldM90Result;

      mNewHorizontalTopResult     = newHorizontalTopResult;
      mNewHorizontalBottomResult  = newHorizontalBottomResult;
      mNewVerticalTopResult       = newVerticalTopResult;
      mNewVerticalBottomResult    = newVerticalBottomResult;
      mNewM90Result               = newM90Result;

      mStatus                     = status;
    }
    //Deserialization
    public ValidationFrequencyData(SerializationInfo info, StreamingContext ctxt)
    {
      // Fields are read in order; if one key is missing or has the wrong type, it and the fields
      // after it keep their default of zero or false, and the error is only logged.
      try
      {
        // Each key must be the same one used for that field in GetObjectData, or the value will
        // not round-trip.
        mDivisor =                  info.GetUInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(631));
        mPreScaler =                info.GetInt32(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(646));
        mOldHorizontalTopResult =   info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(665));
        mOldHorizontalBottomResult = info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(710));
        mOldVerticalTopResult =     info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(761));
        mOldVerticalBottomResult =  info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(802));
        mOldM90Result =             info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(849));

        mNewHorizontalTopResult =     info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(874));
        mNewHorizontalBottomResult =  info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(919));
        mNewVerticalTopResult =       info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(970));
        mNewVerticalBottomResult =    info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1011));
        mNewM90Result =               info.GetSingle(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1058));

        mStatus =                   info.GetBoolean(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1083));
      }
      catch (Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1171), ex);
      }
    }
    #endregion
    #region Public Operations
    /// <summary>
    /// Copies every field from vfd; a null vfd throws. A new field must also be added here, in
    /// Clear, in both constructors and in both serialization methods.
    /// </summary>
    public void Copy(ValidationFrequencyData vfd)
    {
      mDivisor                    = vfd.mDivisor;
      mPreScaler                  = vfd.mPreScaler;
      mOldHorizontalTopResult     = vfd.mOldHorizontalTopResult;
      mOldHorizontalBottomResult  = vfd.mOldHorizontalBottomResult;
      mOldVerticalTopResult       = vfd.mOldVerticalTopResult;
      mOldVerticalBottomResult    = vfd.mOldVerticalBottomResult;
      mOldM90Result               = vfd.mOldM90Result;

      mNewHorizontalTopResult     = vfd.mNewHorizontalTopResult;
      mNewHorizontalBottomResult  = vfd.mNewHorizontalBottomResult;
      mNewVerticalTopResult       = vfd.mNewVerticalTopResult;
      mNewVerticalBottomResult    = vfd.mNewVerticalBottomResult;
      mNewM90Result               = vfd.mNewM90Result;

      mStatus                     = vfd.mStatus;
    }

    #endregion
    #region ISerialize
    /// <summary>
    /// Writes the same thirteen keys that the deserialization constructor reads; keep both lists in
    /// step when adding or renaming a field.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
    {
      // Exceptions are logged and not rethrown, so a failure leaves only the values added before
      // it in the stream.
      try
      {
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(631),             mDivisor);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(646),               mPreScaler);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(665), mOldHorizontalTopResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(710), mOldHorizontalBottomResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(761), mOldVerticalTopResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(802), mOldVerticalBottomResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(849), mOldM90Result);

        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(874), mNewHorizontalTopResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(919), mNewHorizontalBottomResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(970), mNewVerticalTopResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1011), mNewVerticalBottomResult);
        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1058), mNewM90Result);

        info.AddValue(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1083), mStatus);
      }
      catch (System.Exception ex)
      {
        ExceptionLog.ExceptionLog.Instance.Write(A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(1096), ex);
      }
    }

    /// <summary>
    /// Resets the record to the default constructor's state, zero values and a false status.
    /// </summary>
    public void Clear()
    {
      mDivisor = 0;
      mPreScaler = 0;
      mOldHorizontalTopResult = 0;
      mOldHorizontalBottomResult = 0;
      mOldVerticalTopResult = 0;
      mOldVerticalBottomResult = 0;
      mOldM90Result = 0;
      mNewHorizontalTopResult = 0;
      mNewHorizontalBottomResult = 0;
      mNewVerticalTopResult = 0;
      mNewVerticalBottomResult = 0;
      mNewM90Result = 0;
      mStatus = false;
    }
    #endregion
    #region Properties
    /// <summary>
    /// Unsigned, and read back with GetUInt32, so its type must stay uint for stored data to load.
    /// </summary>
    public uint Divisor
    {
      get { return this.mDivisor; }
      set { this.mDivisor = value; }
    }
    /// <summary>
    /// Signed int, and read back with GetInt32, so it must not change type unless deserialization
    /// changes with it.
    /// </summary>
    public int PreScaler
    {
      get { return this.mPreScaler; }
      set { this.mPreScaler = value; }
    }
    public float OldHorizontalTopResult
    {
      get { return this.mOldHorizontalTopResult; }
      set { this.mOldHorizontalTopResult = value; }
    }
    public float OldHorizontalBottomResult
    {
      get { return this.mOldHorizontalBottomResult; }
      set { this.mOldHorizontalBottomResult = value; }
    }
    public float OldVerticalTopResult
    {
      get { return this.mOldVerticalTopResult; }
      set { this.mOldVerticalTopResult = value; }
    }
    public float OldVerticalBottomResult
    {
      get { return this.mOldVerticalBottomResult; }
      set { this.mOldVerticalBottomResult = value; }
    }
    public float OldM90Result
    {
      get { return this.mOldM90Result; }
      set { this.mOldM90Result = value; }
    }

    public float NewHorizontalTopResult
    {
      get { return this.mNewHorizontalTopResult; }
      set { this.mNewHorizontalTopResult = value; }
    }
    public float NewHorizontalBottomResult
    {
      get { return this.mNewHorizontalBottomResult; }
      set { this.mNewHorizontalBottomResult = value; }
    }
    public float NewVerticalTopResult
    {
      get { return this.mNewVerticalTopResult; }
      set { this.mNewVerticalTopResult = value; }
    }
    public float NewVerticalBottomResult
    {
      get { return this.mNewVerticalBottomResult; }
      set { this.mNewVerticalBottomResult = value; }
    }
    public float NewM90Result
    {
      get { return this.mNewM90Result; }
      set { this.mNewM90Result = value; }
    }

    public bool Status
    {
      get { return this.mStatus; }
      set { this.mStatus = value; }
    }
    #endregion
  }
}
