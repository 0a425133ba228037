using System;
using System.Collections.Generic;
using System.Xml;

namespace GartaLor.LanguageData
{
    /// <summary>
    /// Orders Translation nodes by their Tag attribute, A to Z, for LanguageXml.Sort.
    /// </summary>
    public class XMLComparerByNameAscending : IComparer<XmlNode>
    {
        public int Compare(XmlNode x, XmlNode y)
        {
            return string.Compare(x.Attributes["Tag"].Value, y.Attributes["Tag"].Value, StringComparison.Ordinal);
        }
    }
}
