using System.Xml.XPath;

namespace GartaLor.LanguageData
{
    // Simple class that has members what we need to maintain
    // a given translation.
    public class LanguageTranslation
    {
        // Data Binding
        string m_szTag;
        string m_szName;

        /// <summary>
        /// Both strings start empty so readers never see null from a new instance.
        /// </summary>
        public LanguageTranslation()
        {
            m_szName = string.Empty;
            m_szTag = string.Empty;
        }

        /// <summary>
        /// Read passes the tag attribute as szName and the Value text as szTag, so Name holds the
        /// key and Tag holds the translated text.
        /// </summary>
        public LanguageTranslation(string szName, string szTag)
        {
            m_szName = szName;
            m_szTag = szTag;
        }

        public string Tag
        {
            get { return (m_szTag); }
            set { m_szTag = value; }
        }

        public string Name
        {
            get { return (m_szName); }
            set { m_szName = value; }
        }
    }
}
