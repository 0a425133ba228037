/*
 * Holds one record of validation data: eight float limits in LL/HL pairs (separate low top and low
 * bottom pairs, one medium pair, one high pair), six unsigned results for low, medium and high top
 * and bottom, six matching pass flags and a boot flag. The default constructor and Clear put every
 * field at zero or false, while the full constructor and Copy set every field from arguments or
 * from another instance. Serialization goes through ISerializable: GetObjectData writes each field
 * under a key spelled like the field, and the serialization constructor reads those same keys
 * back, so the two lists must change together. Failures in either are written to the exception
 * log, not thrown, and Status combines all seven flags.
 */
using System;
using System.Runtime.Serialization;
using GartaLor.ExceptionLog;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// With ISerializable also implemented, a formatter calls GetObjectData and the
    /// (SerializationInfo, StreamingContext) constructor rather than copying fields on its own.
    /// </summary>
    [Serializable]

    public class EmsValidationData : ISerializable
    {
        /// <summary>
        /// The limits are kept per level and position as LL/HL pairs: low has separate top and
        /// bottom pairs, while medium and high each have a single pair.
        /// </summary>
        private float mSelfTestLowTopLL;
        private float mSelfTestLowTopHL;
        private float mSelfTestLowBottomLL;
        private float mSelfTestLowBottomHL;
        private float mSelfTestMediumLL;
        private float mSelfTestMediumHL;
        private float mSelfTestHighLL;
        private float mSelfTestHighHL;
        /// <summary>
        /// Results are unsigned, so they can never be negative; they are 0 after the default
        /// constructor or Clear.
        /// </summary>
        private uint mLowTopResult;
        private uint mLowBottomResult;
        private uint mMediumTopResult;
        private uint mMediumBottomResult;
        private uint mHighTopResult;
        private uint mHighBottomResult;
        /// <summary>
        /// Pass flags, one per result above; every one of them feeds Status.
        /// </summary>
        private bool mLowTopStatus;
        private bool mLowBottomStatus;
        private bool mMediumTopStatus;
        private bool mMediumBottomStatus;
        private bool mHighTopStatus;
        private bool mHighBottomStatus;
        /// <summary>
        /// The boot flag has no matching result or limits, but Status still needs it to be true.
        /// </summary>
        private bool mBootStatus;

        #region Constructors
        /// <summary>
        /// Gives the same state that Clear leaves, so a new instance reports Status as false until
        /// all seven flags are set.
        /// </summary>
        public EmsValidationData()
        {
            mSelfTestLowTopLL = 0.0f;
            mSelfTestLowTopHL = 0.0f;
            mSelfTestLowBottomLL = 0.0f;
            mSelfTestLowBottomHL = 0.0f;
            mSelfTestMediumLL = 0.0f;
            mSelfTestMediumHL = 0.0f;
            mSelfTestHighLL = 0.0f;
            mSelfTestHighHL = 0.0f;
            mLowTopResult = 0;
            mLowBottomResult = 0;
            mMediumTopResult = 0;
            mMediumBottomResult = 0;
            mHighTopResult = 0;
            mHighBottomResult = 0;
            mLowTopStatus = false;
            mLowBottomStatus = false;
            mMediumTopStatus = false;
            mMediumBottomStatus = false;
            mHighTopStatus = false;
            mHighBottomStatus = false;
            mBootStatus = false;
        }
        /// <summary>
        /// Arguments go in field order: the eight limits as LL then HL per pair, then the six
        /// results, then the six flags, then the boot flag last. Many neighbouring arguments share
        /// a type, so two floats or two bools given in the wrong order still compile and are stored
        /// without any check.
        /// </summary>
        public EmsValidationData(float selfTestLowTopLL, float selfTestLowTopHL, float selfTestLowBottomLL, float selfTestLowBottomHL, float selfTestMedLL, float selfTestMedHL, float selfTestHighLL, float selfTestHighHL, uint lowTopResult, uint lowBottomResult, uint mediumTopResult, uint mediumBottomResult, uint highTopResult, uint highBottomResult, bool lowTopStatus, bool lowBottomStatus, bool mediumTopStatus, bool mediumBottomStatus, bool highTopStatus, bool highBottomStatus, bool bootStatus)
        {
            mSelfTestLowTopLL = selfTestLowTopLL;
            mSelfTestLowTopHL = selfTestLowTopHL;
            mSelfTestLowBottomLL = selfTestLowBottomLL;
            mSelfTestLowBottomHL = selfTestLowBottomHL;
            mSelfTestMediumLL = selfTestMedLL;
            mSelfTestMediumHL = selfTestMedHL;
            mSelfTestHighLL = selfTestHighLL;
            mSelfTestHighHL = selfTestHighHL;
            mLowTopResult = lowTopResult;
            mLowBottomResult = lowBottomResult;
            mMediumTopResult = mediumTopResult;
            mMediumBottomResult = mediumBottomResult;
            mHighTopResult = highTopResult;
            mHighBottomResult = highBottomResult;
            mLowTopStatus = lowTopStatus;
            mLowBottomStatus = lowBottomStatus;
            mMediumTopStatus = mediumTopStatus;
            mMediumBottomStatus = mediumBottomStatus;
            mHighTopStatus = highTopStatus;
            mHighBottomStatus = highBottomStatus;
            mBootStatus = bootStatus;
        }
        /// <summary>
        /// Called by the formatter during deserialization. Fields load in the order written, and a
        /// missing key or a mismatched type makes the Get call throw. For example, if
        /// "mMediumTopResult" is absent, the eight limits and the two low results are loaded, while
        /// every later field keeps its default of 0 or false, so Status reads false.
        /// </summary>
        public EmsValidationData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                mSelfTestLowTopLL = info.GetSingle("mSelfTestLowTopLL");
                mSelfTestLowTopHL = info.GetSingle("mSelfTestLowTopHL");
                mSelfTestLowBottomLL = info.GetSingle("mSelfTestLowBottomLL");
                mSelfTestLowBottomHL = info.GetSingle("mSelfTestLowBottomHL");
                mSelfTestMediumLL = info.GetSingle("mSelfTestMediumLL");
                mSelfTestMediumHL = info.GetSingle("mSelfTestMediumHL");
                mSelfTestHighLL = info.GetSingle("mSelfTestHighLL");
                mSelfTestHighHL = info.GetSingle("mSelfTestHighHL");
                mLowTopResult = info.GetUInt32("mLowTopResult");
                mLowBottomResult = info.GetUInt32("mLowBottomResult");
                mMediumTopResult = info.GetUInt32("mMediumTopResult");
                mMediumBottomResult = info.GetUInt32("mMediumBottomResult");
                mHighTopResult = info.GetUInt32("mHighTopResult");
                mHighBottomResult = info.GetUInt32("mHighBottomResult");
                mLowTopStatus = info.GetBoolean("mLowTopStatus");
                mLowBottomStatus = info.GetBoolean("mLowBottomStatus");
                mMediumTopStatus = info.GetBoolean("mMediumTopStatus");
                mMediumBottomStatus = info.GetBoolean("mMediumBottomStatus");
                mHighTopStatus = info.GetBoolean("mHighTopStatus");
                mHighBottomStatus = info.GetBoolean("mHighBottomStatus");
                mBootStatus = info.GetBoolean("mBootStatus");
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, so the caller gets a partly filled object
                // and no error. The tag text names a different file from this one.
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.cs => Constructors", ex);
            }
        }
        #endregion

        #region Copy
        /// <summary>
        /// Takes every field straight from vfd; all of them are value types, so the two objects
        /// share nothing afterwards. A null vfd throws on the first read, and nothing here catches
        /// that.
        /// </summary>
        public void Copy(EmsValidationData vfd)
        {
            mSelfTestLowTopLL = vfd.mSelfTestLowTopLL;
            mSelfTestLowTopHL = vfd.mSelfTestLowTopHL;
            mSelfTestLowBottomLL = vfd.mSelfTestLowBottomLL;
            mSelfTestLowBottomHL = vfd.mSelfTestLowBottomHL;
            mSelfTestMediumLL = vfd.mSelfTestMediumLL;
            mSelfTestMediumHL = vfd.mSelfTestMediumHL;
            mSelfTestHighLL = vfd.mSelfTestHighLL;
            mSelfTestHighHL = vfd.mSelfTestHighHL;
            mLowTopResult = vfd.mLowTopResult;
            mLowBottomResult = vfd.mLowBottomResult;
            mMediumTopResult = vfd.mMediumTopResult;
            mMediumBottomResult = vfd.mMediumBottomResult;
            mHighTopResult = vfd.mHighTopResult;
            mHighBottomResult = vfd.mHighBottomResult;
            mLowTopStatus = vfd.mLowTopStatus;
            mLowBottomStatus = vfd.mLowBottomStatus;
            mMediumTopStatus = vfd.mMediumTopStatus;
            mMediumBottomStatus = vfd.mMediumBottomStatus;
            mHighTopStatus = vfd.mHighTopStatus;
            mHighBottomStatus = vfd.mHighBottomStatus;
            mBootStatus = vfd.mBootStatus;
        }
        #endregion

        #region GetObjectData
        /// <summary>
        /// Each key must match the one the serialization constructor reads, so a renamed key here
        /// makes older or newer streams load with defaults for that field onward. The uint results
        /// are stored as UInt32 so that GetUInt32 can read them back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("mSelfTestLowTopLL", this.mSelfTestLowTopLL);
                info.AddValue("mSelfTestLowTopHL", this.mSelfTestLowTopHL);
                info.AddValue("mSelfTestLowBottomLL", this.mSelfTestLowBottomLL);
                info.AddValue("mSelfTestLowBottomHL", this.mSelfTestLowBottomHL);
                info.AddValue("mSelfTestMediumLL", this.mSelfTestMediumLL);
                info.AddValue("mSelfTestMediumHL", this.mSelfTestMediumHL);
                info.AddValue("mSelfTestHighLL", this.mSelfTestHighLL);
                info.AddValue("mSelfTestHighHL", this.mSelfTestHighHL);
                info.AddValue("mLowTopResult", this.mLowTopResult);
                info.AddValue("mLowBottomResult", this.mLowBottomResult);
                info.AddValue("mMediumTopResult", this.mMediumTopResult);
                info.AddValue("mMediumBottomResult", this.mMediumBottomResult);
                info.AddValue("mHighTopResult", this.mHighTopResult);
                info.AddValue("mHighBottomResult", this.mHighBottomResult);
                info.AddValue("mLowTopStatus", this.mLowTopStatus);
                info.AddValue("mLowBottomStatus", this.mLowBottomStatus);
                info.AddValue("mMediumTopStatus", this.mMediumTopStatus);
                info.AddValue("mMediumBottomStatus", this.mMediumBottomStatus);
                info.AddValue("mHighTopStatus", this.mHighTopStatus);
                info.AddValue("mHighBottomStatus", this.mHighBottomStatus);
                info.AddValue("mBootStatus", this.mBootStatus);
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so the stream may hold only the values added
                // before the failure.
                ExceptionLog.ExceptionLog.Instance.Write("CALVERENCalibrationData.cs => GetObjectData", ex);
            }
        }
        #endregion

        #region Clear
        /// <summary>
        /// Returns the object to the default constructor's state; Status becomes false because
        /// every flag is cleared.
        /// </summary>
        public void Clear()
        {
            mSelfTestLowTopLL = 0.0f;
            mSelfTestLowTopHL = 0.0f;
            mSelfTestLowBottomLL = 0.0f;
            mSelfTestLowBottomHL = 0.0f;
            mSelfTestMediumLL = 0.0f;
            mSelfTestMediumHL = 0.0f;
            mSelfTestHighLL = 0.0f;
            mSelfTestHighHL = 0.0f;
            mLowTopResult = 0;
            mLowBottomResult = 0;
            mMediumTopResult = 0;
            mMediumBottomResult = 0;
            mHighTopResult = 0;
            mHighBottomResult = 0;
            mLowTopStatus = false;
            mLowBottomStatus = false;
            mMediumTopStatus = false;
            mMediumBottomStatus = false;
            mHighTopStatus = false;
            mHighBottomStatus = false;
            mBootStatus = false;
        }
        #endregion

        #region Property
        /// <summary>
        /// Accessors store and return values with no range check, and nothing here makes an LL
        /// value stay at or below its HL value.
        /// </summary>
        public float SelfTestLowTopLL
        {
            
            get
            {
                return (mSelfTestLowTopLL);
            }
            
            set
            {
                mSelfTestLowTopLL = value;
            }
        }
        public float SelfTestLowTopHL
        {
            
            get
            {
                return (mSelfTestLowTopHL);
            }
            
            set
            {
                mSelfTestLowTopHL = value;
            }
        }
        public float SelfTestLowBottomLL
        {
            
            get
            {
                return (mSelfTestLowBottomLL);
            }
            
            set
            {
                mSelfTestLowBottomLL = value;
            }
        }
        public float SelfTestLowBottomHL
        {
            
            get
            {
                return (mSelfTestLowBottomHL);
            }
            
            set
            {
                mSelfTestLowBottomHL = value;
            }
        }
        public float SelfTestMediumLL
        {
            
            get
            {
                return (mSelfTestMediumLL);
            }
            
            set
            {
                mSelfTestMediumLL = value;
            }
        }
        public float SelfTestMediumHL
        {
            
            get
            {
                return (mSelfTestMediumHL);
            }
            
            set
            {
                mSelfTestMediumHL = value;
            }
        }
        public float SelfTestHighLL
        {
            
            get
            {
                return (mSelfTestHighLL);
            }
            
            set
            {
                mSelfTestHighLL = value;
            }
        }
        public float SelfTestHighHL
        {
            
            get
            {
                return (mSelfTestHighHL);
            }
            
            set
            {
                mSelfTestHighHL = value;
            }
        }
        /// <summary>
        /// UInt32 is the same type as the uint fields, so these pass values through unchanged.
        /// </summary>
        public UInt32 LowTopResult
        {
            
            get
            {
                return (mLowTopResult);
            }
            
            set
            {
                mLowTopResult = value;
            }
        }
        public UInt32 LowBottomResult
        {
            
            get
            {
                return (mLowBottomResult);
            }
            
            set
            {
                mLowBottomResult = value;
            }
        }
        public UInt32 MediumTopResult
        {
            
            get
            {
                return (mMediumTopResult);
            }
            
            set
            {
                mMediumTopResult = value;
            }
        }
        public UInt32 MediumBottomResult
        {
            
            get
            {
                return (mMediumBottomResult);
            }
            
            set
            {
                mMediumBottomResult = value;
            }
        }
        public UInt32 HighTopResult
        {
            
            get
            {
                return (mHighTopResult);
            }
            
            set
            {
                mHighTopResult = value;
            }
        }
        public UInt32 HighBottomResult
        {
            
            get
            {
                return (mHighBottomResult);
            }
            
            set
            {
                mHighBottomResult = value;
            }
        }
        /// <summary>
        /// Status is worked out on every read, so a change made through any flag setter shows there
        /// at once.
        /// </summary>
        public bool LowTopStatus
        {
            
            get
            {
                return (mLowTopStatus);
            }
            
            set
            {
                mLowTopStatus = value;
            }
        }
        public bool LowBottomStatus
        {
            
            get
            {
                return (mLowBottomStatus);
            }
            
            set
            {
                mLowBottomStatus = value;
            }
        }
        public bool MediumTopStatus
        {
            
            get
            {
                return (mMediumTopStatus);
            }
            
            set
            {
                mMediumTopStatus = value;
            }
        }
        public bool MediumBottomStatus
        {
            
            get
            {
                return (mMediumBottomStatus);
            }
            
            set
            {
                mMediumBottomStatus = value;
            }
        }
        public bool HighTopStatus
        {
            
            get
            {
                return (mHighTopStatus);
            }
            
            set
            {
                mHighTopStatus = value;
            }
        }
        public bool HighBottomStatus
        {
            
            get
            {
                return (mHighBottomStatus);
            }
            
            set
            {
                mHighBottomStatus = value;
            }
        }
        /// <summary>
        /// Needs to be set true along with the six result flags for Status to pass.
        /// </summary>
        public bool BootStatus
        {
            
            get
            {
                return (mBootStatus);
            }
            
            set
            {
                mBootStatus = value;
            }
        }

        /// <summary>
        /// Read-only and never stored or serialized; it is rebuilt from the flags each time it is
        /// read.
        /// </summary>
        public bool Status
        {
            get
            {
                // True only when all seven flags are true. For example, all six result flags true
                // with BootStatus false gives false. The && chain stops at the first false flag.
                return ((mLowTopStatus && mLowBottomStatus && mMediumTopStatus && mMediumBottomStatus && mHighTopStatus && mHighBottomStatus && mBootStatus) ? true : false);
            }
        }
        #endregion

    }
}
