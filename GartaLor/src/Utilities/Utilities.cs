using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using GartaLor.CommonData;

namespace GartaLor.Utilities
{
    /// <summary>
    /// Small helpers the library and the program share.
    /// </summary>
    public static class Utilities
    {
        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr FindExecutable(string lpFile, string lpDirectory, StringBuilder lpResult);

        /// <summary>
        /// Bits nLow to nHigh (0 is the lowest bit, both ends included) of nValue, moved down to bit 0.
        /// </summary>
        public static uint GetBits(uint nValue, int nLow, int nHigh)
        {
            int nWidth = nHigh - nLow + 1;
            uint mask = nWidth >= 32 ? uint.MaxValue : (1u << nWidth) - 1;
            return (nValue >> nLow) & mask;
        }

        /// <summary>
        /// Copies a data file that was just written to "file.bak", replacing an older backup.
        /// </summary>
        public static bool BackupCreate(string szFile)
        {
            try
            {
                File.Copy(szFile, szFile + ".bak", true);
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.BackupCreate", ex);
                return false;
            }
        }

        public static void DeleteFile(string szFile)
        {
            if (File.Exists(szFile))
            {
                File.Delete(szFile);
            }
        }

        public static void DeleteFolder(string szFolder)
        {
            if (Directory.Exists(szFolder))
            {
                Directory.Delete(szFolder, true);
            }
        }

        /// <summary>
        /// Each uint as four bytes, lowest byte first.
        /// </summary>
        public static byte[] ConvertFromUintArray(uint[] values)
        {
            byte[] bytes = new byte[values.Length * 4];
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            return bytes;
        }

        /// <summary>
        /// Every four bytes, lowest byte first, as one uint.
        /// </summary>
        public static uint[] ConvertFromByteArray(byte[] bytes)
        {
            uint[] values = new uint[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, values, 0, values.Length * 4);
            return values;
        }

        /// <summary>
        /// Opens the help file in the program folder at the given topic.
        /// </summary>
        public static void LaunchHelp(string szTopic)
        {
            try
            {
                string szProgramFolder = string.Empty;
                CALVERENRegistry.CALVERENRegistry.Instance.GetProgramFolder(ref szProgramFolder);
                System.Windows.Forms.Help.ShowHelp(null, Path.Combine(szProgramFolder, "Help.chm"), System.Windows.Forms.HelpNavigator.KeywordIndex, szTopic);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.LaunchHelp", ex);
            }
        }

        /// <summary>
        /// The program that opens the file; empty when there is none.
        /// </summary>
        public static string FindExecutable(string szFile)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    return File.Exists("/usr/bin/xdg-open") ? "/usr/bin/xdg-open" : string.Empty;
                }
                StringBuilder result = new StringBuilder(1024);
                return (long)FindExecutable(szFile, string.Empty, result) > 32 ? result.ToString() : string.Empty;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("Utilities.FindExecutable", ex);
                return string.Empty;
            }
        }

        public static void ConvertTZtoUTC(Date date, Time time, TimeZoneInfo timeZone, ref Date utcDate, ref Time utcTime)
        {
            DateTime local = new DateTime(date.Year, date.Month, date.Day, time.Hour, time.Minute, time.Second, DateTimeKind.Unspecified);
            DateTime utc = TimeZoneInfo.ConvertTimeToUtc(local, timeZone);
            utcDate = new Date(utc);
            utcTime = new Time((byte)utc.Hour, (byte)utc.Minute, (byte)utc.Second);
        }

        /// <summary>
        /// The local date and time in the zone; the results are left as they are when the UTC
        /// date or time is not valid.
        /// </summary>
        public static void ConvertUTCtoTZ(Date utcDate, Time utcTime, TimeZoneInfo timeZone, ref Date date, ref Time time)
        {
            if (!utcDate.IsValid() || !utcTime.IsValid())
            {
                return;
            }
            DateTime utc = new DateTime(utcDate.Year, utcDate.Month, utcDate.Day, utcTime.Hour, utcTime.Minute, utcTime.Second, DateTimeKind.Utc);
            DateTime local = TimeZoneInfo.ConvertTimeFromUtc(utc, timeZone);
            date = new Date(local);
            time = new Time((byte)local.Hour, (byte)local.Minute, (byte)local.Second);
        }

        public static string Reverse(string szText)
        {
            char[] chars = szText.ToCharArray();
            Array.Reverse(chars);
            return new string(chars);
        }

        /// <summary>
        /// The text without szEnd at its end, where it ends with it.
        /// </summary>
        public static string StripEnd(this string szText, string szEnd)
        {
            return szText.EndsWith(szEnd) ? szText.Substring(0, szText.Length - szEnd.Length) : szText;
        }

        /// <summary>
        /// Splits one csv line on the separator, honouring quoted cells.
        /// </summary>
        public static string[] SplitCSVLine(string szLine, string szSeparator)
        {
            List<string> cells = new List<string>();
            System.Text.StringBuilder cell = new System.Text.StringBuilder();
            bool bQuoted = false;
            int i = 0;
            while (i < szLine.Length)
            {
                if (szLine[i] == '"')
                {
                    if (bQuoted && i + 1 < szLine.Length && szLine[i + 1] == '"')
                    {
                        cell.Append('"');
                        i += 2;
                        continue;
                    }
                    bQuoted = !bQuoted;
                    i++;
                    continue;
                }
                if (!bQuoted && string.CompareOrdinal(szLine, i, szSeparator, 0, szSeparator.Length) == 0)
                {
                    cells.Add(cell.ToString());
                    cell.Length = 0;
                    i += szSeparator.Length;
                    continue;
                }
                cell.Append(szLine[i]);
                i++;
            }
            cells.Add(cell.ToString());
            return cells.ToArray();
        }

        /// <summary>
        /// The cell as a csv cell: quoted, with inner quotes doubled, when it holds the separator
        /// or a quote.
        /// </summary>
        public static string QuoteCSVCell(string szCell, string szSeparator)
        {
            if (szCell.Contains(szSeparator) || szCell.Contains("\""))
            {
                return "\"" + szCell.Replace("\"", "\"\"") + "\"";
            }
            return szCell;
        }
    }
}
