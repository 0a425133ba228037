/*
 * Wraps a Date and reads the date format from the registry singleton on every parse and print, so
 * text from ToString parses back the same only if that format has not changed in between.
 * CompareTo orders by year, month and day alone.
 */
using System;

namespace GartaLor.CommonData
{
    public class CDate : IComparable
    {
        private Date mDate;

        public CDate()
        {
            mDate = new Date();
        }

        public CDate(string szDate)
        {
            mDate = new Date();

            DateFormat format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

            mDate.ConvertStringToDate(szDate, format);
        }

        public override string  ToString()
        {
            DateFormat format = CALVERENRegistry.CALVERENRegistry.Instance.GetDateFormat();

            return mDate.ConvertDateToString(format);
        }

        public Date Date
        {
            get
            {
                return mDate;
            }

            set
            {
                mDate = value;
            }
        }

        #region IComparable Members

        /// <summary>
        /// Both dates go through DateTime so calendar order is used; DateTime's constructor throws
        /// if a field is out of range, e.g. month 0, and null or any non-CDate argument throws
        /// ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is CDate)
            {
                Date otherDate = ((CDate)obj).Date;
                DateTime thisTime = new DateTime((int)mDate.Year, (int)mDate.Month, (int)mDate.Day);
                DateTime otherTime = new DateTime((int)otherDate.Year, (int)otherDate.Month, (int)otherDate.Day);

                return thisTime.CompareTo(otherTime);
            }

            throw new ArgumentException("object is not a CDate");
        }

        #endregion
    }
}
