using System;
using System.Collections.Generic;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// What a calibration run stored in the unit's flash tells of itself: product, where, when and
    /// by whom, the room's conditions, the sequence and tool versions, the reference instruments
    /// used and the result of each frequency. Dates are ddmmyyyy strings like the other records.
    /// </summary>
    [Serializable]
    public class FlashCalibrationData
    {
        private string mszProduct = string.Empty;
        private string mszFullAddress = string.Empty;
        private string mszCalibrationDate = string.Empty;
        private string mszTemperature = string.Empty;
        private string mszRelativeHumidity = string.Empty;
        private string mszSequenceFile = string.Empty;
        private string mszITCCVersion = string.Empty;
        private string mszTechnicianID = string.Empty;
        private List<Instrument> mInstrument = new List<Instrument>();
        private List<Frequency> mFrequency = new List<Frequency>();

        public void Clear()
        {
            mszProduct = mszFullAddress = mszCalibrationDate = mszTemperature = string.Empty;
            mszRelativeHumidity = mszSequenceFile = mszITCCVersion = mszTechnicianID = string.Empty;
            mInstrument.Clear();
            mFrequency.Clear();
        }

        public string Product { get => mszProduct; set => mszProduct = value; }
        public string FullAddress { get => mszFullAddress; set => mszFullAddress = value; }
        public string CalibrationDate { get => mszCalibrationDate; set => mszCalibrationDate = value; }
        public string Temperature { get => mszTemperature; set => mszTemperature = value; }
        public string RelativeHumidity { get => mszRelativeHumidity; set => mszRelativeHumidity = value; }
        public string SequenceFile { get => mszSequenceFile; set => mszSequenceFile = value; }
        public string ITCCVersion { get => mszITCCVersion; set => mszITCCVersion = value; }
        public string TechnicianID { get => mszTechnicianID; set => mszTechnicianID = value; }
        public List<Instrument> Instrument { get => mInstrument; set => mInstrument = value; }
        public List<Frequency> Frequency { get => mFrequency; set => mFrequency = value; }
    }
}
