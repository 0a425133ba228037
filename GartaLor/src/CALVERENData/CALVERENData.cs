using System;

namespace GartaLor.CALVERENData
{
    /// <summary>
    /// The data the program has read, shared by all its parts: the logs of the unit read last.
    /// </summary>
    public class CALVERENData
    {
        private static CALVERENData mInstance;
        private GartaLor.CALVERENLoggingData.CALVERENLoggingData mLoggingData = new GartaLor.CALVERENLoggingData.CALVERENLoggingData();

        public static CALVERENData Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CALVERENData();
                }
                return mInstance;
            }
        }

        public GartaLor.CALVERENLoggingData.CALVERENLoggingData LoggingData
        {
            get { return mLoggingData; }
        }

        /// <summary>
        /// Replaces the logging data with a unit's log file; false, and no logs, when the file
        /// cannot be read.
        /// </summary>
        public bool ReadLoggingFile(string szFile)
        {
            GartaLor.CALVERENLoggingData.CALVERENLoggingData data = new GartaLor.CALVERENLoggingData.CALVERENLoggingData();
            bool bResult = GartaLor.CALVERENLoggingData.CALVERENLoggingData.Read(szFile, ref data);
            mLoggingData = bResult ? data : new GartaLor.CALVERENLoggingData.CALVERENLoggingData();
            return bResult;
        }
    }
}
