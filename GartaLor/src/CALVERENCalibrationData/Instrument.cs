namespace GartaLor.CALVERENCalibrationData
{
    #region - Namespace Inclusions -

    using GartaLor.ExceptionLog;
    using System;
    using System.Runtime.Serialization;

    #endregion - Namespace Inclusions -

    /// <summary>
    /// Defines the <see cref="Instrument" />
    /// </summary>
    [Serializable]
    public class Instrument : ISerializable
    {
        #region - Member Variable Declarations -

        /// <summary>
        /// Defines the mszModel
        /// </summary>
        private string mszModel;

        /// <summary>
        /// Defines the mszDescription
        /// </summary>
        private string mszDescription;

        /// <summary>
        /// Defines the mszSerial
        /// </summary>
        private string mszSerial;

        /// <summary>
        /// Defines the mszCalDate
        /// </summary>
        private string mszCalDate;

        /// <summary>
        /// Defines the mszCalDue
        /// </summary>
        private string mszCalDue;

        #endregion - Member Variable Declarations -

        #region - Constructors -

        /// <summary>
        /// Initializes a new instance of the <see cref="Instrument"/> class.
        /// </summary>
        public Instrument()
        {
            // All fields start as empty strings rather than null, so a new instance can be read
            // without null checks.
            mszModel = string.Empty;
            mszDescription = string.Empty;
            mszSerial = string.Empty;
            mszCalDate = string.Empty;
            mszCalDue = string.Empty;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Instrument"/> class.
        /// </summary>
        /// <param name="i">The i<see cref="Instrument"/></param>
        public Instrument(Instrument i)
        {
            // Every field is copied from i. Strings are immutable, so later changes to either
            // object do not affect the other. A null i throws here, since this constructor has no
            // catch.
            mszModel = i.mszModel;
            mszDescription = i.mszDescription;
            mszSerial = i.mszSerial;
            mszCalDate = i.mszCalDate;
            mszCalDue = i.mszCalDue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Instrument"/> class.
        /// </summary>
        /// <param name="info">The info<see cref="SerializationInfo"/></param>
        /// <param name="ctxt">The ctxt<see cref="StreamingContext"/></param>
        public Instrument(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                // These key names must match GetObjectData. A missing key is logged and not
                // rethrown, so that field and every field read after it stay null.
                mszModel = (string)info.GetValue("mszModel", typeof(string));
                mszDescription = (string)info.GetValue("mszDescription", typeof(string));
                mszSerial = (string)info.GetValue("mszSerial", typeof(string));
                mszCalDate = (string)info.GetValue("mszCalDate", typeof(string));
                mszCalDue = (string)info.GetValue("mszCalDue", typeof(string));
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("Instrument(), Deserialization Constructor Exception", er);
            }
        }

        #endregion - Constructors -

        #region - Public Methods -

        /// <summary>
        /// The GetObjectData
        /// </summary>
        /// <param name="info">The info<see cref="SerializationInfo"/></param>
        /// <param name="ctxt">The ctxt<see cref="StreamingContext"/></param>
        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            try
            {
                info.AddValue("mszModel", mszModel);
                info.AddValue("mszDescription", mszDescription);
                info.AddValue("mszSerial", mszSerial);
                // CalDate and CalDue are stored as plain strings; no date parsing or checking
                // happens here.
                info.AddValue("mszCalDate", mszCalDate);
                info.AddValue("mszCalDue", mszCalDue);
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("Instrument(), GetObjectData Exception", er);
            }
        }

        /// <summary>
        /// The Clear
        /// </summary>
        public void Clear()
        {
            try
            {
                // This restores the same all-empty state that the default constructor sets.
                mszModel = string.Empty;
                mszDescription = string.Empty;
                mszSerial = string.Empty;
                mszCalDate = string.Empty;
                mszCalDue = string.Empty;
            }
            catch (Exception er)
            {
                ExceptionLog.Instance.Write("Instrument(), Clear Exception", er);
            }
        }

        #endregion - Public Methods -

        #region - Public Properties -

        /// <summary>
        /// Gets or sets the Model
        /// </summary>
        public string Model { get => mszModel; set => mszModel = value; }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description { get => mszDescription; set => mszDescription = value; }

        /// <summary>
        /// Gets or sets the Serial
        /// </summary>
        public string Serial { get => mszSerial; set => mszSerial = value; }

        /// <summary>
        /// Gets or sets the CalDate
        /// </summary>
        public string CalDate { get => mszCalDate; set => mszCalDate = value; }

        /// <summary>
        /// Gets or sets the CalDue
        /// </summary>
        public string CalDue { get => mszCalDue; set => mszCalDue = value; }

        #endregion - Public Properties -
    }
}
