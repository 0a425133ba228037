using System;
using GartaLor.CALVERENLoggingData;
using GartaLor.MRXLoggingData;

namespace GartaLor.CommonData
{
    /// <summary>
    /// One log record of a unit: when it was taken (unit clock and GPS), what the user typed, the
    /// locator's readings and the marker's. The nested enums turn the record's codes into the
    /// names the grid shows.
    /// </summary>
    [Serializable]
    public class UnitLoggingData
    {
        public const string AutoGain = "Auto";
        public const string AutoSwitch = "Auto Switch";
        public const string FaultFindDepth = "Fault Find Depth";

        public enum RtcUpdated { }
        public enum MrxMode { }
        public enum DisabledEnabled { Disabled, Enabled }
        public enum OperatingMode { }
        public enum NoYes { No, Yes }
        public enum Volume { }
        public enum Battery { }
        public enum SondeLine { }
        public enum AccessoryType { }
        public enum AntennaMode { }
        public enum AntennaModeBlackBird { }
        public enum LeftRightArrows { }
        public enum FaultFindArrow { }
        public enum DopStatus { }
        public enum GpsMode { }
        public enum BluetoothEnabled { }
        public enum Language { }
        public enum DepthUnits { }
        public enum PowerSetting { }
        public enum MarkerType { }
        public enum GeoidUnits { }
        public enum GpsFix { }
        public enum TimeReference { }

        /// <summary>
        /// The unit's clock when the record was taken; Update tells how the clock was last set.
        /// </summary>
        [Serializable]
        public class Rtc
        {
            public Date Date = new Date();
            public Time Time = new Time();
            public byte Update;
        }

        /// <summary>
        /// The GPS fix the record was taken with.
        /// </summary>
        [Serializable]
        public class Gps
        {
            public byte Day;
            public byte Month;
            public ushort Year;
            public string UTC = string.Empty;
            public double Latitude;
            public double Longitude;
            public float HorizontalDilution;
            public float Altitude;
            public byte AltitudeUnits;
            public float GeoID;
            public byte GeoIDUnits;
            public byte GPSFix;
            public byte NumberSatellites;
            public float DGPSTime;
            public ushort DGPSID;
            public byte TimeReference;
        }

        public byte Schema;
        public Rtc RtcData = new Rtc();
        public Gps GpsData = new Gps();
        public UnitLoggingUserData UserData = new UnitLoggingUserData();
        public UnitLoggingLocatorData LocatorData = new UnitLoggingLocatorData();
        public UnitLoggingCalverenData MrxData = new UnitLoggingCalverenData();

        /// <summary>
        /// The altitude unit letter the GPS sends (e.g. 'M') as text.
        /// </summary>
        public static string ToAltitudeUnits(uint nUnits)
        {
            return ((char)nUnits).ToString();
        }
    }
}
