using System;
using System.Globalization;

namespace GartaLor.CommonData
{
    /// <summary>
    /// A calendar date as a unit records it; equal when day, month and year are equal. The
    /// szTagDateFormat_* tags are what the settings store, the other constants are their captions.
    /// </summary>
    [Serializable]
    public class Date
    {
        public const string szTagDateFormat_DDslashMMslashYYYY = "dd/MM/yyyy";
        public const string szTagDateFormat_DDdotMMdotYYYY = "dd.MM.yyyy";
        public const string szTagDateFormat_MMslashDDslashYYYY = "MM/dd/yyyy";
        public const string szTagDateFormat_DDJanMMMJanYYYY = "dd MMM yyyy";
        public const string szTagDateFormat_DDJanMMMMJanYYYY = "dd MMMM yyyy";
        public const string szTagDateFormat_JanYYYYJaeJMMJaeJDD = "yyyy/MM/dd";
        public const string szTagDateFormat_JanYYYYJaeJMMMJaeJDD = "yyyy/MMM/dd";
        public const string szTagDateFormat_JanYYYYJaeJMMMMJaeJDD = "yyyy/MMMM/dd";
        public const string szTagDateFormat_ISO8601 = "yyyy-MM-dd";

        public const string dd_slash_mm_slash_yyyy = "dd/mm/yyyy";
        public const string dd_dot_mm_dot_yyyy = "dd.mm.yyyy";
        public const string mm_slash_dd_slash_yyyy = "mm/dd/yyyy";
        public const string dd_jmmm_jyyyy = "dd mmm yyyy";
        public const string dd_jmmmmj_jyyyy = "dd mmmm yyyy";
        public const string jyyyy_jk_jjmm_jk_jdd = "yyyy/mm/dd";
        public const string jyyyy_jk_jmmmj_jk_jdd = "yyyy/mmm/dd";
        public const string jyyyy_jk_jmmmmj_jk_jdd = "yyyy/mmmm/dd";

        private static readonly string[] mszTags =
        {
            szTagDateFormat_DDslashMMslashYYYY, szTagDateFormat_DDdotMMdotYYYY, szTagDateFormat_MMslashDDslashYYYY,
            szTagDateFormat_DDJanMMMJanYYYY, szTagDateFormat_DDJanMMMMJanYYYY, szTagDateFormat_JanYYYYJaeJMMJaeJDD,
            szTagDateFormat_JanYYYYJaeJMMMJaeJDD, szTagDateFormat_JanYYYYJaeJMMMMJaeJDD, szTagDateFormat_ISO8601
        };

        private byte mDay;
        private byte mMonth;
        private short mYear;

        public Date()
        {
        }

        public Date(byte day, byte month, short year)
        {
            mDay = day;
            mMonth = month;
            mYear = year;
        }

        public Date(DateTime dateTime)
            : this((byte)dateTime.Day, (byte)dateTime.Month, (short)dateTime.Year)
        {
        }

        public byte Day
        {
            get { return mDay; }
        }

        public byte Month
        {
            get { return mMonth; }
        }

        public short Year
        {
            get { return mYear; }
        }

        public bool IsValid()
        {
            return mYear >= 1 && mYear <= 9999 && mMonth >= 1 && mMonth <= 12 && mDay >= 1 && mDay <= DateTime.DaysInMonth(mYear, mMonth);
        }

        /// <summary>
        /// The date in the given format; empty when the date is not valid.
        /// </summary>
        public string ConvertDateToString(DateFormat format)
        {
            if (!IsValid())
            {
                return string.Empty;
            }
            return new DateTime(mYear, mMonth, mDay).ToString(GetFormatString(format), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the date from text in the given format; false, and the date unchanged, when the
        /// text does not fit the format.
        /// </summary>
        public bool ConvertStringToDate(string szDate, DateFormat format)
        {
            DateTime dateTime;
            if (!DateTime.TryParseExact(szDate, GetFormatString(format), CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                return false;
            }
            mDay = (byte)dateTime.Day;
            mMonth = (byte)dateTime.Month;
            mYear = (short)dateTime.Year;
            return true;
        }

        /// <summary>
        /// Rewrites date text from one format into another; the text unchanged when it does not
        /// fit the first format.
        /// </summary>
        public static string ConvertStringDateFormat(string szDate, DateFormat fromFormat, DateFormat toFormat)
        {
            Date date = new Date();
            return date.ConvertStringToDate(szDate, fromFormat) ? date.ConvertDateToString(toFormat) : szDate;
        }

        /// <summary>
        /// The format a stored tag names; ddmmyyyy for an empty or unknown tag.
        /// </summary>
        public static DateFormat GetFormat(string szFormat)
        {
            int nIndex = Array.IndexOf(mszTags, szFormat);
            return nIndex < 0 ? DateFormat.ddmmyyyy : (DateFormat)nIndex;
        }

        private static string GetFormatString(DateFormat format)
        {
            return mszTags[(int)format];
        }

        public override bool Equals(object obj)
        {
            Date other = obj as Date;
            return other != null && other.mDay == mDay && other.mMonth == mMonth && other.mYear == mYear;
        }

        public override int GetHashCode()
        {
            return (mYear << 16) | (mMonth << 8) | mDay;
        }

        public static bool operator ==(Date a, Date b)
        {
            return ReferenceEquals(a, null) ? ReferenceEquals(b, null) : a.Equals(b);
        }

        public static bool operator !=(Date a, Date b)
        {
            return !(a == b);
        }
    }
}
