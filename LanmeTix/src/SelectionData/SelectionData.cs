using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using GartaLor.CALVERENLoggingData;
using GartaLor.CALVERENRegistry;
using GartaLor.CommonData;

namespace GartaLor.SelectionData
{
    /// <summary>
    /// The logs chosen for one unit: its label (as the grid shows it) and its RTC dates in ISO
    /// 8601 form.
    /// </summary>
    public class Selection
    {
        public string SerialNumber { get; set; }
        public List<string> Dates { get; set; }

        public Selection()
        {
            SerialNumber = string.Empty;
            Dates = new List<string>();
        }
    }

    /// <summary>
    /// The data filter's choice of units and dates, kept in LanmeTixSelection.xml in the data
    /// folder as Selection elements (SerialNumber attribute) holding Date elements.
    /// </summary>
    public class SelectionData
    {
        public static string FileName()
        {
            string szDataFolder = string.Empty;
            CALVERENRegistry.CALVERENRegistry.Instance.GetDataFolder(ref szDataFolder);
            return szDataFolder + "LanmeTixSelection.xml";
        }

        /// <summary>
        /// Reads the saved selection. With none saved yet, every unit log and every date in it is
        /// selected.
        /// </summary>
        public static bool Read(ref List<Selection> selections)
        {
            try
            {
                selections.Clear();
                string szFile = FileName();
                if (File.Exists(szFile))
                {
                    XmlDocument document = new XmlDocument();
                    document.Load(szFile);
                    foreach (XmlElement node in document.GetElementsByTagName("Selection"))
                    {
                        Selection selection = new Selection();
                        selection.SerialNumber = node.GetAttribute("SerialNumber");
                        foreach (XmlElement date in node.GetElementsByTagName("Date"))
                        {
                            selection.Dates.Add(date.InnerText);
                        }
                        selections.Add(selection);
                    }
                    return true;
                }
                return ReadLogs(ref selections);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SelectionData.Read", ex);
                return false;
            }
        }

        /// <summary>
        /// Every unit log and every date in it, whatever the saved selection holds.
        /// </summary>
        public static bool ReadLogs(ref List<Selection> selections)
        {
            try
            {
                selections.Clear();
                foreach (string szLogFile in new CALVERENLoggingData.CALVERENLoggingData().SerialNumberFiles())
                {
                    // The same label as the grid's serial column.
                    Selection selection = new Selection();
                    selection.SerialNumber = LanmeTix.FormDefs.UnitLabel(Path.GetFileNameWithoutExtension(szLogFile));

                    CALVERENLoggingData.CALVERENLoggingData data = new CALVERENLoggingData.CALVERENLoggingData();
                    CALVERENLoggingData.CALVERENLoggingData.Read(szLogFile, ref data);
                    foreach (UnitLoggingData log in data.UnitLoggingData)
                    {
                        string szDate = log.RtcData.Date.ConvertDateToString(DateFormat.DateFormat_ISO8601);
                        if (!selection.Dates.Contains(szDate))
                        {
                            selection.Dates.Add(szDate);
                        }
                    }
                    selections.Add(selection);
                }
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SelectionData.ReadLogs", ex);
                return false;
            }
        }

        /// <summary>
        /// Saves the selection in the form Read reads, in place of any saved before.
        /// </summary>
        public static bool Write(List<Selection> selections)
        {
            try
            {
                XmlDocument document = new XmlDocument();
                XmlElement root = (XmlElement)document.AppendChild(document.CreateElement("LanmeTixSelection"));
                foreach (Selection selection in selections)
                {
                    XmlElement node = (XmlElement)root.AppendChild(document.CreateElement("Selection"));
                    node.SetAttribute("SerialNumber", selection.SerialNumber);
                    foreach (string szDate in selection.Dates)
                    {
                        node.AppendChild(document.CreateElement("Date")).InnerText = szDate;
                    }
                }
                document.Save(FileName());
                return true;
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("SelectionData.Write", ex);
                return false;
            }
        }
    }
}
