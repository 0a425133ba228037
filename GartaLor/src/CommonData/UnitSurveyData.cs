using System;
using GartaLor.CALVERENLoggingData;
using GartaLor.CALVERENSurveyData;

namespace GartaLor.CommonData
{
    /// <summary>
    /// One survey point of a unit: when it was taken (the unit's clock, as in a log record), the
    /// survey reference the user gave, the locator's readings and the distance worked out from GPS.
    /// </summary>
    [Serializable]
    public class UnitSurveyData
    {
        public UnitLoggingData.Rtc RtcData = new UnitLoggingData.Rtc();
        public UnitLoggingUserData UserData = new UnitLoggingUserData();
        public UnitSurveyLocatorData LocatorData = new UnitSurveyLocatorData();
        public double GpsDistance;
    }
}
