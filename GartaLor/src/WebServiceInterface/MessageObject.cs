/*
 * Carries one message between MessageWorker and the web-service call: user name, sender, one
 * recipient, a send time split into six integer fields, subject and body. The properties read and
 * write the fields directly with no checks, so nulls or impossible dates can be set at any time.
 * MessageWorker.Send checks the date by building a DateTime before it creates an instance.
 */
namespace GartaLor.WebServiceInterface
{
    public class MessageObject
    {
        private int day;
        private int hour;
        private string szSubject;
        private string szTo;
        private string szUsername;
        private int minute;
        private int month;
        private string szBody;
        private string szFrom;
        private int second;
        private int year;

        /// <summary>
        /// Strings start empty rather than null, and every date part starts at zero, which is not a
        /// valid DateTime (month and day must be at least 1).
        /// </summary>
        public MessageObject()
        {
            szUsername = string.Empty;
            szFrom = string.Empty;
            szTo = string.Empty;
            day = 0;
            month = 0;
            year = 0;
            hour = 0;
            minute = 0;
            second = 0;
            szSubject = string.Empty;
            szBody = string.Empty;
        }

        /// <summary>
        /// Arguments are stored exactly as given; a null, an empty string or an out-of-range value
        /// is accepted.
        /// </summary>
        public MessageObject(string szUsername, string szFrom, string szTo, int nDay, int nMonth, int nYear, int nHour, int nMinute, int nSecond, string szSubject, string szBody)
        {
            this.szUsername = szUsername;
            this.szFrom = szFrom;
            this.szTo = szTo;
            day = nDay;
            month = nMonth;
            year = nYear;
            hour = nHour;
            minute = nMinute;
            second = nSecond;
            this.szSubject = szSubject;
            this.szBody = szBody;
        }

        /// <summary>
        /// Username, From and To must be non-empty for MessageWorker.Send to dispatch the message.
        /// </summary>
        public string Username
        {
            get
            {
                return szUsername;
            }

            set
            {
                    szUsername = value;
            }
        }

        public string From
        {
            get
            {
                return szFrom;
            }

            set
            {
                szFrom = value;
            }
        }

        public string To
        {
            get
            {
                return szTo;
            }

            set
            {
                szTo = value;
            }
        }

        /// <summary>
        /// Day, Month and Year are separate fields with no cross-check, so a setter can produce 31
        /// February.
        /// </summary>
        public int Day
        {
            get
            {
                return day;
            }

            set
            {
                day = value;
            }
        }

        public int Month
        {
            get
            {
                return month;
            }

            set
            {
                month = value;
            }
        }

        public int Year
        {
            get
            {
                return year;
            }

            set
            {
                year = value;
            }
        }

        public int Hour
        {
            get
            {
                return hour;
            }

            set
            {
                hour = value;
            }
        }

        public int Minute
        {
            get
            {
                return minute;
            }

            set
            {
                minute = value;
            }
        }

        public int Second
        {
            get
            {
                return second;
            }

            set
            {
                second = value;
            }
        }

        public string Subject
        {
            get
            {
                return szSubject;
            }

            set
            {
                szSubject = value;
            }
        }

        public string Body
        {
            get
            {
                return szBody;
            }

            set
            {
                szBody = value;
            }
        }
    }
}
