using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;

namespace GartaLor.CollectionData
{
    /// <summary>
    /// One field of a collection: its name, whether it is shown, its place in the full list and
    /// its place among the shown fields (-1 when hidden).
    /// </summary>
    public class CollectionElement
    {
        internal XmlElement mNode;

        public string Name { get; set; }
        public bool Visible { get; set; }
        public int OverallIndex { get; set; }
        public int DisplayIndex { get; set; }
    }

    /// <summary>
    /// A list of fields kept in an XML file, one Field element each. A derived class sets
    /// mszVersionXML and writes the default file in Create.
    /// </summary>
    public abstract class CollectionData
    {
        protected string mszVersionXML;
        private XmlDocument mDocument;
        private List<CollectionElement> mElements;

        protected CollectionData()
        {
            mszVersionXML = string.Empty;
            mDocument = new XmlDocument();
            mElements = new List<CollectionElement>();
        }

        /// <summary>
        /// Writes the default file at mszVersionXML.
        /// </summary>
        protected abstract void Create();

        /// <summary>
        /// The XML of one field, shown, with the given index as its overall and display index.
        /// </summary>
        protected string CreateField(string szName, int nIndex)
        {
            return "<Field Name=\"" + SecurityElement.Escape(szName) + "\" Visible=\"True\" OverallIndex=\"" + nIndex +
                   "\" DisplayIndex=\"" + nIndex + "\" />" + Environment.NewLine;
        }

        /// <summary>
        /// Loads the fields from the file, writing the default file first when there is none.
        /// </summary>
        protected void ReadXML()
        {
            try
            {
                mElements.Clear();
                if (!File.Exists(mszVersionXML))
                {
                    Create();
                }
                mDocument = new XmlDocument();
                mDocument.Load(mszVersionXML);
                foreach (XmlElement node in mDocument.GetElementsByTagName("Field"))
                {
                    CollectionElement element = new CollectionElement();
                    element.mNode = node;
                    element.Name = node.GetAttribute("Name");
                    element.Visible = Convert.ToBoolean(node.GetAttribute("Visible"));
                    element.OverallIndex = Convert.ToInt32(node.GetAttribute("OverallIndex"));
                    element.DisplayIndex = Convert.ToInt32(node.GetAttribute("DisplayIndex"));
                    mElements.Add(element);
                }
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CollectionData.ReadXML " + mszVersionXML, ex);
            }
        }

        public void WriteXML()
        {
            try
            {
                foreach (CollectionElement element in mElements)
                {
                    element.mNode.SetAttribute("Visible", element.Visible.ToString());
                    element.mNode.SetAttribute("OverallIndex", element.OverallIndex.ToString());
                    element.mNode.SetAttribute("DisplayIndex", element.DisplayIndex.ToString());
                }
                mDocument.Save(mszVersionXML);
            }
            catch (Exception ex)
            {
                ExceptionLog.ExceptionLog.Instance.Write("CollectionData.WriteXML " + mszVersionXML, ex);
            }
        }

        /// <summary>
        /// Back to the default fields: the default file is written again and read.
        /// </summary>
        public void Reset()
        {
            Create();
            ReadXML();
        }

        public int Count
        {
            get { return mElements.Count; }
        }

        /// <summary>
        /// True while every field is shown, as in the default file.
        /// </summary>
        public bool Default
        {
            get { return mElements.TrueForAll(element => element.Visible); }
        }

        public CollectionElement GetElementFromOverallIndex(int nIndex)
        {
            return mElements.Find(element => element.OverallIndex == nIndex);
        }

        public void SetElementAttributesFromName(string szName, bool bVisible, int nOverallIndex, int nDisplayIndex)
        {
            CollectionElement element = mElements.Find(item => item.Name == szName);
            if (element != null)
            {
                element.Visible = bVisible;
                element.OverallIndex = nOverallIndex;
                element.DisplayIndex = nDisplayIndex;
            }
        }

        /// <summary>
        /// The names of the shown fields, in display order.
        /// </summary>
        public void GetVisibleFields(ref List<string> fields)
        {
            List<CollectionElement> visible = mElements.FindAll(element => element.Visible);
            visible.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            fields.Clear();
            foreach (CollectionElement element in visible)
            {
                fields.Add(element.Name);
            }
        }

        /// <summary>
        /// The name of the shown field at this display index, or null when there is none.
        /// </summary>
        public string GetNameFromDisplayIndex(int nIndex)
        {
            CollectionElement element = mElements.Find(item => item.Visible && item.DisplayIndex == nIndex);
            return element == null ? null : element.Name;
        }
    }
}
