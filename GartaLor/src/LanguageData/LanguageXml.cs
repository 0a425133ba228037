/*
 * Loads a language name and a list of translations from an XML file laid out as
 * LanguageXml/Language plus LanguageXml/Translations/Translation elements, each Translation having
 * a Tag attribute and a Value child. Read fills the in-memory list. Write pushes the list back
 * into an existing file of that shape, updating matching entries and appending new ones. Sort
 * works on the file alone, reordering its Translation elements with XMLComparerByNameAscending.
 * Every failure is logged to ExceptionLog and not rethrown.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using System.Collections.Generic;

namespace GartaLor.LanguageData
{
    public class LanguageXml
    {
        // Data Binding
        string m_szLanguage;
        /// <summary>
        /// Holds entries in file order after Read, followed by any given to Add. Each entry's Name
        /// is a Tag attribute from the file and its Tag is the matching Value text.
        /// </summary>
        List<LanguageTranslation> m_translations;

        public LanguageXml()
        {
            m_szLanguage = string.Empty;
            m_translations = new List<LanguageTranslation>();
        }

        // Read the contents of this file
        public void Read(string szFile)
        {
            try
            {
                // A missing file returns before the list is cleared, so the previous translations
                // and Language are kept.
                if (!File.Exists(szFile))
                    return;

                m_translations.Clear();

                // Open file for reading.
                FileStream fsLanguage = new FileStream(szFile, FileMode.Open, FileAccess.Read);

                // Create an XPath document and navigator.
                XmlTextReader reader = new XmlTextReader(fsLanguage);
                // With a null resolver the parser does not fetch external DTDs or entities named
                // in the file.
                reader.XmlResolver = null;
                XPathDocument xpathDocument = new XPathDocument(reader);
                XPathNavigator xpathNavigator = xpathDocument.CreateNavigator();

                // Extract from file all translations.
                m_szLanguage = xpathNavigator.SelectSingleNode("/LanguageXml/Language").Value;
                // For each Tag attribute found, the Value is fetched by a second query on the
                // attribute's text rather than by moving from the attribute node itself.
                XPathExpression ezpathTag = xpathNavigator.Compile("/LanguageXml/Translations/Translation/@Tag");
                XPathNodeIterator xpathTag = xpathNavigator.Select(ezpathTag);
                while (xpathTag.MoveNext())
                {
                    // Clone the iterator.
                    XPathNavigator nav = xpathTag.Current.Clone();
                    string szName = nav.Value;
                    // If two Translation elements share a tag, SelectSingleNode returns the first
                    // match, so both list entries receive the first element's Value.
                    string szXPath = String.Format("/LanguageXml/Translations/Translation[@Tag='{0}' ]/Value", szName);
                    // If a Translation has no Value child, this throws. The exception is logged
                    // and Read stops, leaving the list with only the entries added so far.
                    string szValue = xpathNavigator.SelectSingleNode(szXPath).Value;
                    // Save in this form in the list.
                    m_translations.Add(new LanguageTranslation(szName, szValue));
                }

                fsLanguage.Close();
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml::Read( szFile )", ex);
            }
        }

        /// <summary>
        /// Needs an existing file that has a Translations element and a Language element whose
        /// first child is a CDATA section; otherwise the exception is logged and the file is not
        /// saved. Translations present in the file but missing from the list are left untouched.
        /// </summary>
        public void Write(string szFile)
        {
            try
            {
                XmlTextReader textReader = new XmlTextReader(szFile);
                textReader.XmlResolver = null;
                XmlDocument doc = new XmlDocument();
                doc.Load(textReader);
                textReader.Close();

                XmlElement root = doc.DocumentElement;
                XmlNode xmlNode = root.SelectSingleNode("/LanguageXml/Translations");

                // Write the language tag.
                ((XmlCDataSection)root.SelectSingleNode("/LanguageXml/Language").FirstChild).Value = this.Language;

                // Iterate through translations.
                foreach (LanguageTranslation element in m_translations)
                {
                    string xpath = String.Format("/LanguageXml/Translations/Translation[@Tag='{0}' ]/Value", element.Name);
                    // No match means a new Translation is appended, with its text in CDATA; a
                    // match has its first child overwritten. With duplicate names in the list, the
                    // first creates or updates the node and each later one overwrites it, so the
                    // last entry wins.
                    if (root.SelectSingleNode(xpath) == null)
                    {
                        XmlElement newChild = doc.CreateElement("Translation");
                        XmlAttribute attribute = doc.CreateAttribute("Tag");

                        attribute.Value = element.Name;
                        newChild.Attributes.Append(attribute);

                        XmlElement newSubChild = doc.CreateElement("Value");
                        XmlCDataSection cdata = doc.CreateCDataSection(element.Tag);
                        newSubChild.AppendChild(cdata);
                        newChild.AppendChild(newSubChild);

                        XmlNode child = xmlNode.AppendChild(newChild);
                    }
                    else
                        ((XmlCDataSection)root.SelectSingleNode(xpath).FirstChild).Value = element.Tag;
                }
                doc.Save(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml::Write( szFile )", ex);
            }
        }

        // Sorts the translations in the XML file by name.
        public void Sort(string szFile)
        {
            // Load file into document.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            // Try to sort it.
            try
            {
                doc.Load(szFile);

                // Make copies of the document.
                XmlDocument Clone = new XmlDocument();
                Clone.XmlResolver = null;
                Clone.LoadXml(doc.OuterXml);
                XmlDocument Clone1 = new XmlDocument();
                Clone1.XmlResolver = null;
                Clone1.LoadXml(doc.OuterXml);

                // Find translations node.
                XmlNode Translations = Clone.SelectSingleNode("/LanguageXml/Translations");

                // Remove all of the nodes from the file.
                XmlNodeList oldNodes = Translations.SelectNodes("/LanguageXml/Translations/Translation");
                // Empties the copy's Translations element. The nodes to sort are taken from doc,
                // which this removal does not touch.
                foreach (XmlNode node in oldNodes)
                {
                    XmlNode parent = node.ParentNode;
                    XmlNode child = parent.RemoveChild(node);
                }

                // Get the nodes to sort.
                XmlNodeList origNodes = doc.SelectNodes("/LanguageXml/Translations/Translation");
                List<XmlNode> sorted = new List<XmlNode>();
                foreach (XmlNode node in origNodes)
                {
                    // Add this node in current form to list of nodes.
                    sorted.Add(node);
                }
                // Sort.
                sorted.Sort(new XMLComparerByNameAscending());
                // Add the nodes in the sorted order to the translations node.
                foreach (XmlNode child in sorted)
                {
                    // The nodes belong to doc, so they must be deep-imported before they can be
                    // appended to Clone.
                    XmlNode node = Clone.ImportNode(child, true);
                    XmlNode parent = Translations.AppendChild(node);
                }

                doc = null;
                // Save the ordered nodes.
                Clone.Save(szFile);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("LanguageXml.cs:Sort( szFile )", ex);
            }
        }

        // Property to set the language variable.
        public string Language
        {
            get
            {
                return (m_szLanguage);
            }

            set
            {
                m_szLanguage = value;
            }
        }

        // The number of language translations.
        public int TranslationCount
        {
            get
            {
                return (m_translations.Count);
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless nIndex is between zero and TranslationCount
        /// minus one.
        /// </summary>
        public LanguageTranslation TranslationAtIndex(int nIndex)
        {
            return (m_translations[nIndex]);
        }

        public void Add(LanguageTranslation translation)
        {
            m_translations.Add(translation);
        }
    }
}
