/*
 * Unpacks one 32-bit unsigned logging word into nine separate numeric fields. Convert is the only
 * code here that derives them: it takes each field from its own range of bit positions through
 * Utilities.GetBits. Calling Convert again overwrites every field. The constructor sets all fields
 * to zero, and the setters assign values without any range check, so a setter can store a value
 * wider than the field's bit range.
 */
using System;
using System.Xml.Serialization;
using GartaLor.Utilities;

namespace GartaLor.CALVERENLoggingData
{
    public class UnitLoggingAdditionalData
    {
        private uint m_nOverloadFlag;
        private uint m_nVolume;
        private uint m_nBattery;
        private uint m_nSondeLine;
        private uint m_nAccessoryType;
        private uint m_nAntennaMode;
        private uint m_nLeftRightArrows;
        private uint m_nCompassAngle;
        private uint m_nProtocolId;

        public UnitLoggingAdditionalData()
        {
            m_nOverloadFlag = 0;
            m_nVolume = 0;
            m_nBattery = 0;
            m_nSondeLine = 0;
            m_nAccessoryType = 0;
            m_nAntennaMode = 0;
            m_nLeftRightArrows = 0;
            m_nCompassAngle = 0;
            m_nProtocolId = 0;
        }

        /// <summary>
        /// Each GetBits call takes a start and an end position. The ranges follow one another from
        /// 1 up to 31 with no overlap or gap; for example, Volume uses 2 to 3 and Battery starts at
        /// 4. Widening one field means shifting the ranges of every field after it.
        /// </summary>
        public void Convert(uint nValue)
        {
            m_nOverloadFlag = Utilities.Utilities.GetBits(nValue, 1, 1);
            m_nVolume = Utilities.Utilities.GetBits(nValue, 2, 3);
            m_nBattery = Utilities.Utilities.GetBits(nValue, 4, 6);
            m_nSondeLine = Utilities.Utilities.GetBits(nValue, 7, 7);
            m_nAccessoryType = Utilities.Utilities.GetBits(nValue, 8, 11);
            m_nAntennaMode = Utilities.Utilities.GetBits(nValue, 12, 15);
            m_nLeftRightArrows = Utilities.Utilities.GetBits(nValue, 16, 19);
            // CompassAngle has the widest range, 20 to 28, and ProtocolId takes the highest
            // positions, 29 to 31.
            m_nCompassAngle = Utilities.Utilities.GetBits(nValue, 20, 28);
            m_nProtocolId = Utilities.Utilities.GetBits(nValue, 29, 31);
        }

        public uint OverloadFlag
        {
            get { return m_nOverloadFlag;  }
            set { m_nOverloadFlag = value; }
        }
        public uint Volume
        {
            get { return m_nVolume; }
            set { m_nVolume = value; }
        }
        public uint Battery
        {
            get { return m_nBattery; }
            set { m_nBattery = value; }
        }
        public uint SondeLine
        {
            get { return m_nSondeLine; }
            set { m_nSondeLine = value; }
        }
        public uint AccessoryType
        {
            get { return m_nAccessoryType; }
            set { m_nAccessoryType = value; }
        }
        public uint AntennaMode
        {
            get { return m_nAntennaMode; }
            set { m_nAntennaMode = value; }
        }
        public uint LeftRightArrows
        {
            get { return m_nLeftRightArrows; }
            set { m_nLeftRightArrows = value; }
        }
        public uint CompassAngle
        {
            get { return m_nCompassAngle; }
            set { m_nCompassAngle = value; }
        }
        public uint ProtocolId
        {
            get { return m_nProtocolId; }
            set { m_nProtocolId = value; }
        }
   }
}
