using System;

namespace GartaLor.CommonData
{
    /// <summary>
    /// A time of day as a unit records it; equal when hour, minute and second are equal.
    /// </summary>
    [Serializable]
    public class Time
    {
        private byte mHour;
        private byte mMinute;
        private byte mSecond;

        public Time()
        {
        }

        public Time(byte hour, byte minute, byte second)
        {
            mHour = hour;
            mMinute = minute;
            mSecond = second;
        }

        public byte Hour
        {
            get { return mHour; }
        }

        public byte Minute
        {
            get { return mMinute; }
        }

        public byte Second
        {
            get { return mSecond; }
        }

        /// <summary>
        /// Valid ranges are hour 0 to 23, and minute and second 0 to 59. A Time made with the
        /// parameterless constructor is 00:00:00, which is valid.
        /// </summary>
        public bool IsValid()
        {
            return mHour < 24 && mMinute < 60 && mSecond < 60;
        }

        /// <summary>
        /// "HH:mm:ss", e.g. "14:05:30".
        /// </summary>
        public string AsString()
        {
            return string.Format("{0:00}:{1:00}:{2:00}", mHour, mMinute, mSecond);
        }

        public override bool Equals(object obj)
        {
            Time other = obj as Time;
            return other != null && other.mHour == mHour && other.mMinute == mMinute && other.mSecond == mSecond;
        }

        public override int GetHashCode()
        {
            // Each component fits in a byte, so each takes its own 8 bits, and equal times give
            // equal hashes. For example, 14:05:30 gives 0x0E051E.
            return (mHour << 16) | (mMinute << 8) | mSecond;
        }

        public static bool operator ==(Time a, Time b)
        {
            // Two nulls are equal. A null and a Time are not.
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(Time a, Time b)
        {
            return !(a == b);
        }
    }
}
