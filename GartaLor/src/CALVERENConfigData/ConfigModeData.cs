namespace GartaLor.CALVERENConfigData
{
    using System;
    using System.Runtime.Serialization;
    using GartaLor.ExceptionLog;

    /// <summary>
    /// Serializable together with ISerializable makes the formatter call GetObjectData to write and
    /// the (SerializationInfo, StreamingContext) constructor to read, instead of copying fields by
    /// reflection. The key strings used in those two methods are therefore the stored format. Saved
    /// data stays readable only while every key is still written and read under the same name and
    /// type.
    /// </summary>
    [Serializable()]
    public class ConfigModeData : ISerializable
    {
        #region Members
        /// <summary>
        /// The same twenty-five fields appear in the same order in the full constructor, the
        /// deserialization constructor, Clear and GetObjectData. A new field has to be added to all
        /// four, or it is lost on save, never reset, or left at zero after loading.
        /// </summary>
        private int mID;
        private int mDspFunctionID;
        private int mPassiveFunctionID;
        private int mModeIcons;
        private int mCalibrationFrequencyIndexID;
        private int mSignalUnitsID;
        private int mGradientMethodID;
        private double mK1;
        private int mPowerSwitchID;
        private int mDepthSwitchID;
        private double mActiveFrequency;
        private int mCDEnabled;
        private double mCDRatio;
        private int mDecimation;
        private int mActiveSincOrder;
        private int mFIRBandwidth;
        private int mLOTracking;
        private int mSignalPathID;
        private int mIntermediateFrequency;
        private int mFPGAPreScalar;
        private int mWaveformID;
        private int mTransformID;
        private int mAlphanumericIndicatorID;
        private int mSoundID;
        private int mMenuOptionID;
        #endregion

        #region CTOR
        public ConfigModeData()
        {
            // A new instance starts with every int at 0 and every double at 0.0, the same values
            // Clear sets.
            this.Clear();
        }
        /// <summary>
        /// Arguments are positional and nearly all are int, so two swapped arguments still compile
        /// and silently land in the wrong fields. Parameter order follows the field declaration
        /// order, with the three doubles at the eighth, eleventh and thirteenth positions. Keep
        /// callers in step if that order changes.
        /// </summary>
        public ConfigModeData(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID)
        {
            this.mID = nID;
            this.mDspFunctionID = nDspFunctionID;
            this.mPassiveFunctionID = nPassiveFunctionID;
            this.mModeIcons = nModeIcons;
            this.mCalibrationFrequencyIndexID = nCalibrationFrequencyIndexID;
            this.mSignalUnitsID = nSignalUnitsID;
            this.mGradientMethodID = nGradientMethodID;
            this.mK1 = dK1;
            this.mPowerSwitchID = nPowerSwitchID;
            this.mDepthSwitchID = nDepthSwitchID;
            this.mActiveFrequency = dActiveFrequency;
            this.mCDEnabled = nCDEnabled;
            this.mCDRatio = dCDRatio;
            this.mDecimation = nDecimation;
            this.mActiveSincOrder = nActiveSincOrder;
            this.mFIRBandwidth = nFIRBandwidth;
            this.mLOTracking = nLOTracking;
            this.mSignalPathID = nSignalPathID;
            this.mIntermediateFrequency = nIntermediateFrequency;
            this.mFPGAPreScalar = nFPGAPreScalar;
            this.mWaveformID = nWaveformID;
            this.mTransformID = nTransformID;
            this.mAlphanumericIndicatorID = nAlphanumericIndicatorID;
            this.mSoundID = nSoundID;
            this.mMenuOptionID = nMenuOptionID;
        }

        /// <summary>
        /// Each key must be present in the stream, or the GetInt32 or GetDouble call throws a
        /// SerializationException. This constructor has no try block, so that exception leaves it
        /// unlogged. The three GetDouble keys (mK1, mActiveFrequency, mCDRatio) must stay doubles
        /// on both sides, matching the three AddValue calls that pass double fields.
        /// </summary>
        public ConfigModeData(SerializationInfo info, StreamingContext ctxt)
        {
            this.mID = info.GetInt32("mID");
            this.mDspFunctionID = info.GetInt32("mDspFunctionID");
            this.mPassiveFunctionID = info.GetInt32("mPassiveFunctionID");
            this.mModeIcons = info.GetInt32("mModeIcons");
            this.mCalibrationFrequencyIndexID = info.GetInt32("mCalibrationFrequencyIndexID");
            this.mSignalUnitsID = info.GetInt32("mSignalUnitsID");
            this.mGradientMethodID = info.GetInt32("mGradientMethodID");
            this.mK1 = info.GetDouble("mK1");
            this.mPowerSwitchID = info.GetInt32("mPowerSwitchID");
            this.mDepthSwitchID = info.GetInt32("mDepthSwitchID");
            this.mActiveFrequency = info.GetDouble("mActiveFrequency");
            this.mCDEnabled = info.GetInt32("mCDEnabled");
            this.mCDRatio = info.GetDouble("mCDRatio");
            this.mDecimation = info.GetInt32("mDecimation");
            this.mActiveSincOrder = info.GetInt32("mActiveSincOrder");
            this.mFIRBandwidth = info.GetInt32("mFIRBandwidth");
            this.mLOTracking = info.GetInt32("mLOTracking");
            this.mSignalPathID = info.GetInt32("mSignalPathID");
            this.mIntermediateFrequency = info.GetInt32("mIntermediateFrequency");
            this.mFPGAPreScalar = info.GetInt32("mFPGAPreScalar");
            this.mWaveformID = info.GetInt32("mWaveformID");
            this.mTransformID = info.GetInt32("mTransformID");
            this.mAlphanumericIndicatorID = info.GetInt32("mAlphanumericIndicatorID");
            this.mSoundID = info.GetInt32("mSoundID");
            this.mMenuOptionID = info.GetInt32("mMenuOptionID");
        }
        #endregion

        #region On Serialize
        /// <summary>
        /// Clear also sets ID to zero, so a cleared mode and a freshly constructed one are
        /// identical. Nothing keeps the ID of the mode it replaces. The parameterless constructor
        /// relies on this to give every field a defined zero.
        /// </summary>
        public void Clear()
        {
            mID = 0;
            mDspFunctionID = 0;
            mPassiveFunctionID = 0;
            mModeIcons = 0;
            mCalibrationFrequencyIndexID = 0;
            mSignalUnitsID = 0;
            mGradientMethodID = 0;
            mK1 = 0.0;
            mPowerSwitchID = 0;
            mDepthSwitchID = 0;
            mActiveFrequency = 0.0;
            mCDEnabled = 0;
            mCDRatio = 0.0;
            mDecimation = 0;
            mActiveSincOrder = 0;
            mFIRBandwidth = 0;
            mLOTracking = 0;
            mSignalPathID = 0;
            mIntermediateFrequency = 0;
            mFPGAPreScalar = 0;
            mWaveformID = 0;
            mTransformID = 0;
            mAlphanumericIndicatorID = 0;
            mSoundID = 0;
            mMenuOptionID = 0;
        }
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            // Any exception while adding values is caught and written to the shared error log, not
            // rethrown. The formatter then goes on with only the keys added before the failure.
            // For example, a failure after "mK1" leaves sixteen keys out. Reading that stream back
            // throws at the first missing one, "mPowerSwitchID".
            try
            {
                // Each key is spelled exactly as its field. Renaming a field does not require
                // renaming its key, but the string here and the one in the deserialization
                // constructor must change together, or saved modes stop loading.
                info.AddValue("mID", mID);
                info.AddValue("mDspFunctionID", mDspFunctionID);
                info.AddValue("mPassiveFunctionID", mPassiveFunctionID);
                info.AddValue("mModeIcons", mModeIcons);
                info.AddValue("mCalibrationFrequencyIndexID", mCalibrationFrequencyIndexID);
                info.AddValue("mSignalUnitsID", mSignalUnitsID);
                info.AddValue("mGradientMethodID", mGradientMethodID);
                info.AddValue("mK1", mK1);
                info.AddValue("mPowerSwitchID", mPowerSwitchID);
                info.AddValue("mDepthSwitchID", mDepthSwitchID);
                info.AddValue("mActiveFrequency", mActiveFrequency);
                info.AddValue("mCDEnabled", mCDEnabled);
                info.AddValue("mCDRatio", mCDRatio);
                info.AddValue("mDecimation", mDecimation);
                info.AddValue("mActiveSincOrder", mActiveSincOrder);
                info.AddValue("mFIRBandwidth", mFIRBandwidth);
                info.AddValue("mLOTracking", mLOTracking);
                info.AddValue("mSignalPathID", mSignalPathID);
                info.AddValue("mIntermediateFrequency", mIntermediateFrequency);
                info.AddValue("mFPGAPreScalar", mFPGAPreScalar);
                info.AddValue("mWaveformID", mWaveformID);
                info.AddValue("mTransformID", mTransformID);
                info.AddValue("mAlphanumericIndicatorID", mAlphanumericIndicatorID);
                info.AddValue("mSoundID", mSoundID);
                info.AddValue("mMenuOptionID", mMenuOptionID);
            }
            catch (Exception rrException)
            {
                // Only the message and the exception are logged. No field values are included, so
                // the log does not show which mode failed.
                ExceptionLog.Instance.Write("Exception while serializing ConfigModeData", rrException);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        public int ID
        {
            // No setter checks its value. Negative numbers, out-of-range IDs, and NaN or infinite
            // doubles are stored, serialized and restored as given.
            get { return mID; }
            set { mID = value; }
        }
        /// <summary>
        /// Gets or sets the dsp function ID.
        /// </summary>
        /// <value>The dsp function ID.</value>
        public int DspFunctionID
        {
            get { return mDspFunctionID; }
            set { mDspFunctionID = value; }
        }
        /// <summary>
        /// Gets or sets the passive function ID.
        /// </summary>
        /// <value>The passive function ID.</value>
        public int PassiveFunctionID
        {
            get { return mPassiveFunctionID; }
            set { mPassiveFunctionID = value; }
        }
        /// <summary>
        /// Gets or sets the mode icons.
        /// </summary>
        /// <value>The mode icons.</value>
        public int ModeIcons
        {
            get { return mModeIcons; }
            set { mModeIcons = value; }
        }
        /// <summary>
        /// Gets or sets the calibration frequency index ID.
        /// </summary>
        /// <value>The calibration frequency index ID.</value>
        public int CalibrationFrequencyIndexID
        {
            get { return mCalibrationFrequencyIndexID; }
            set { mCalibrationFrequencyIndexID = value; }
        }
        /// <summary>
        /// Gets or sets the signal units ID.
        /// </summary>
        /// <value>The signal units ID.</value>
        public int SignalUnitsID
        {
            get { return mSignalUnitsID; }
            set { mSignalUnitsID = value; }
        }
        /// <summary>
        /// Gets or sets the gradient method ID.
        /// </summary>
        /// <value>The gradient method ID.</value>
        public int GradientMethodID
        {
            get { return mGradientMethodID; }
            set { mGradientMethodID = value; }
        }
        /// <summary>
        /// Gets or sets the K1.
        /// </summary>
        /// <value>The K1.</value>
        public double K1
        {
            get { return mK1; }
            set { mK1 = value; }
        }
        /// <summary>
        /// Gets or sets the power switch ID.
        /// </summary>
        /// <value>The power switch ID.</value>
        public int PowerSwitchID
        {
            get { return mPowerSwitchID; }
            set { mPowerSwitchID = value; }
        }
        /// <summary>
        /// Gets or sets the depth switch ID.
        /// </summary>
        /// <value>The depth switch ID.</value>
        public int DepthSwitchID
        {
            get { return mDepthSwitchID; }
            set { mDepthSwitchID = value; }
        }
        /// <summary>
        /// Gets or sets the active frequency.
        /// </summary>
        /// <value>The active frequency.</value>
        public double ActiveFrequency
        {
            get { return mActiveFrequency; }
            set { mActiveFrequency = value; }
        }
        /// <summary>
        /// Gets or sets the CD enabled.
        /// </summary>
        /// <value>The CD enabled.</value>
        public int CDEnabled
        {
            // CDEnabled is an int, not a bool. Any value is kept as it is, so code reading it
            // decides for itself what counts as enabled.
            get { return mCDEnabled; }
            set { mCDEnabled = value; }
        }
        /// <summary>
        /// Gets or sets the CD ratio.
        /// </summary>
        /// <value>The CD ratio.</value>
        public double CDRatio
        {
            get { return mCDRatio; }
            set { mCDRatio = value; }
        }
        /// <summary>
        /// Gets or sets the decimation.
        /// </summary>
        /// <value>The decimation.</value>
        public int Decimation
        {
            get { return mDecimation; }
            set { mDecimation = value; }
        }
        /// <summary>
        /// Gets or sets the active sinc order.
        /// </summary>
        /// <value>The active sinc order.</value>
        public int ActiveSincOrder
        {
            get { return mActiveSincOrder; }
            set { mActiveSincOrder = value; }
        }
        /// <summary>
        /// Gets or sets the FIR bandwidth.
        /// </summary>
        /// <value>The FIR bandwidth.</value>
        public int FIRBandwidth
        {
            get { return mFIRBandwidth; }
            set { mFIRBandwidth = value; }
        }
        /// <summary>
        /// Gets or sets the LO tracking.
        /// </summary>
        /// <value>The LO tracking.</value>
        public int LOTracking
        {
            get { return mLOTracking; }
            set { mLOTracking = value; }
        }
        /// <summary>
        /// Gets or sets the signal path ID.
        /// </summary>
        /// <value>The signal path ID.</value>
        public int SignalPathID
        {
            get { return mSignalPathID; }
            set { mSignalPathID = value; }
        }
        /// <summary>
        /// Gets or sets the intermediate frequency.
        /// </summary>
        /// <value>The intermediate frequency.</value>
        public int IntermediateFrequency
        {
            // IntermediateFrequency is an int, while ActiveFrequency is a double. A fractional
            // value cannot be stored here, and changing the type also changes the serialized key's
            // reader from GetInt32.
            get { return mIntermediateFrequency; }
            set { mIntermediateFrequency = value; }
        }
        /// <summary>
        /// Gets or sets the FPGA pre scalar.
        /// </summary>
        /// <value>The FPGA pre scalar.</value>
        public int FPGAPreScalar
        {
            get { return mFPGAPreScalar; }
            set { mFPGAPreScalar = value; }
        }
        /// <summary>
        /// Gets or sets the waveform ID.
        /// </summary>
        /// <value>The waveform ID.</value>
        public int WaveformID
        {
            get { return mWaveformID; }
            set { mWaveformID = value; }
        }
        /// <summary>
        /// Gets or sets the transform ID.
        /// </summary>
        /// <value>The transform ID.</value>
        public int TransformID
        {
            get { return mTransformID; }
            set { mTransformID = value; }
        }
        /// <summary>
        /// Gets or sets the alphanumeric indicator ID.
        /// </summary>
        /// <value>The alphanumeric indicator ID.</value>
        public int AlphanumericIndicatorID
        {
            get { return mAlphanumericIndicatorID; }
            set { mAlphanumericIndicatorID = value; }
        }
        /// <summary>
        /// Gets or sets the sound ID.
        /// </summary>
        /// <value>The sound ID.</value>
        public int SoundID
        {
            get { return mSoundID; }
            set { mSoundID = value; }
        }
        /// <summary>
        /// Gets or sets the menu option ID.
        /// </summary>
        /// <value>The menu option ID.</value>
        public int MenuOptionID
        {
            get { return mMenuOptionID; }
            set { mMenuOptionID = value; }
        }

        #endregion
    }
}
