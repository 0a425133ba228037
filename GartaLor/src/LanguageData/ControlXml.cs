using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace GartaLor.LanguageData
{
    // Snapshot of all data associated with control when they
    // do not have controls that can pass data back to us.
    public class ControlXml
    {
        // Data Binding
        string m_szCurrent;

        public ControlXml()
        {
            m_szCurrent = string.Empty;
        }


        /// <summary>
        /// Clears Current first, so a missing file, or any error after this line, leaves Current
        /// empty instead of holding the older value.
        /// </summary>
        public void Read(string szFile)
        {
            try
            {
                m_szCurrent = string.Empty;
                if (!File.Exists(szFile))
                    return;

                // Open file for reading.
                FileStream fsLanguage = new FileStream(szFile, FileMode.Open, FileAccess.Read);

                // Create an XPath document and navigator.
                XmlTextReader reader = new XmlTextReader(fsLanguage);
                // A null resolver stops external entities and DTDs named in the file from being
                // fetched while it is parsed.
                reader.XmlResolver = null;
                XPathDocument xpathDocument = new XPathDocument(reader);
                XPathNavigator xpathNavigator = xpathDocument.CreateNavigator();

                // Extract the current language.
                m_szCurrent = xpathNavigator.SelectSingleNode("/LanguageXml/Current").Value;

                // Reached only on success; if SelectSingleNode finds no Current element, the null
                // dereference throws and the stream stays open until it is collected.
                fsLanguage.Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml::Read( szFile )", ex);
            }
        }

        /// <summary>
        /// Loads the whole file, changes only the Current text and saves it back, so the file must
        /// already exist and hold the rest of its content.
        /// </summary>
        public void Write(string szFile)
        {
            try
            {
                // Open the XML file and load it into the document objecty.
                XmlTextReader textReader = new XmlTextReader(szFile);
                textReader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(textReader);
                // The reader is closed before Save so the file is not held open while it is
                // rewritten.
                textReader.Close();

                // Get that document element
                XmlElement root = doc.DocumentElement;

                // Write the current language.
                string xpath = String.Format("/LanguageXml/Current");
                ((XmlCDataSection)root.SelectSingleNode(xpath).FirstChild).Value = m_szCurrent;

                doc.Save(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml::Write( szFile )", ex);
            }
        }

        /// <summary>
        /// Same as the instance Write but takes the language as an argument, so no instance or Read
        /// call is needed.
        /// </summary>
        public static void Write(string szFile, string szLanguage)
        {
            try
            {
                // Open the XML file into document objecty.
                XmlTextReader textReader = new XmlTextReader(szFile);
                textReader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(textReader);
                textReader.Close();

                // Get that document element
                XmlElement root = doc.DocumentElement;

                // Write the current language.
                string xpath = String.Format("/LanguageXml/Current");
                ((XmlCDataSection)root.SelectSingleNode(xpath).FirstChild).Value = szLanguage;

                doc.Save(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("ControlXml::Write( szFile )", ex);
            }
        }

        public string Current
        {
            get { return (m_szCurrent); }
            set { m_szCurrent = value; }
        }
    }
}
