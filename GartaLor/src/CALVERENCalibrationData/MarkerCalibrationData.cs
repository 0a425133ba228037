using System;

namespace GartaLor.CALVERENCalibrationData
{
    /// <summary>
    /// One row of the marker calibration against the fixture: the gain and the reading of each
    /// marker colour, kept as the text the certificate prints.
    /// </summary>
    [Serializable]
    public class MarkerCalibrationData
    {
        public string Gain = string.Empty;
        public string Red = string.Empty;
        public string Blue = string.Empty;
        public string RedBlue = string.Empty;
        public string Green = string.Empty;
        public string Orange = string.Empty;
        public string Yellow = string.Empty;
        public string BlackOrange = string.Empty;
        public string Purple = string.Empty;
        public string Natural = string.Empty;
    }
}
