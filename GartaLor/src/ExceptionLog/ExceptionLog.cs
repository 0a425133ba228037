/*
 * Appends timestamped error entries to a text file named ExceptionLog.txt in the data folder that
 * the CALVERENRegistry singleton reports. The first access to Instance builds the single object,
 * which makes sure the folder and file exist. Each Write call then opens the file for appending,
 * writes a header and the details, and closes it again. Every file operation swallows its own
 * exceptions, so logging problems do not stop the caller.
 */
using GartaLor.CALVERENRegistry;
using System;
using System.IO;

namespace GartaLor.ExceptionLog
{
    public class ExceptionLog
    {
        private static ExceptionLog mInstance;
        private string mszLogFileName;
        /*====================================================================*/
        private ExceptionLog()
        {
            //	Registry.
            mszLogFileName = String.Empty;
            // GetDataFolder fills the field by reference; the folder is later joined to the file
            // name by plain concatenation, so it needs a trailing separator.
            bool bResult = GartaLor.CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref mszLogFileName);
            if (Directory.Exists(mszLogFileName) == false)
            {
                // If the folder cannot be created, the constructor returns before the file name is
                // appended, so the field keeps the bare folder path.
                try
                {
                    DirectoryInfo directoryInfo = Directory.CreateDirectory(mszLogFileName);
                }
                catch
                {
                    //	Unable to create the folder. But allow execution to continue!
                    return;
                }
            }
            mszLogFileName = mszLogFileName + "ExceptionLog.txt";
            //	Create file.
            if (File.Exists(mszLogFileName) == false)
            {
                try
                {
                    FileStream fileStream = File.Create(mszLogFileName);
                    fileStream.Close();
                }
                catch
                {
                    //	Unable to create the file. But allow execution to continue!
                }
            }
        }
        /*====================================================================*/
        public static ExceptionLog Instance
        {
            get
            {
                // The object is created lazily on first use; later calls return the same object
                // and its stored path.
                if (mInstance == null)
                {
                    mInstance = new ExceptionLog();
                }
                return mInstance;
            }
        }
        /*====================================================================*/
        public void Write(string szException)
        {
            try
            {
                //	See http://msdn.microsoft.com/en-us/library/1bswte3b.aspx
                StreamWriter streamWriter = File.AppendText(mszLogFileName);
                //	Write the Header.
                streamWriter.WriteLine("[{0} - {1}]", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                // The message follows the bracketed local time and date header on its own line;
                // File.AppendText creates the file if the constructor could not.
                streamWriter.WriteLine(szException);
                streamWriter.Flush();
                streamWriter.Close();
            }
            catch
            {
                //	Unable to write the file. But allow execution to continue!
            }
        }
        /*====================================================================*/
        public void Write(string szModule, System.Exception ex)
        {
            try
            {
                //	See http://msdn.microsoft.com/en-us/library/1bswte3b.aspx
                StreamWriter streamWriter = File.AppendText(mszLogFileName);
                //	Write the Header.
                streamWriter.WriteLine("[{0} - {1}]", DateTime.Now.ToLongTimeString(), DateTime.Now.ToLongDateString());
                // Entries from this overload have four lines after the header: the module name,
                // then the exception's message, source and stack trace.
                streamWriter.WriteLine(szModule);
                streamWriter.WriteLine(ex.Message);
                streamWriter.WriteLine(ex.Source);
                streamWriter.WriteLine(ex.StackTrace);
                streamWriter.Flush();
                streamWriter.Close();
            }
            catch
            {
                //	Unable to write the file. But allow execution to continue!
            }
        }
        /*====================================================================*/
    }
}
