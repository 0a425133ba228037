/*
 * Carries the parts of one mail message as six string properties with no behavior of its own. The
 * parameterless constructor sets every part to empty, while the full constructor stores its
 * arguments as given, so nulls passed there or through a setter are kept.
 */
namespace GartaLor.Utilities
{
    public class EmailObject
    {
        /// <summary>
        /// Starting every field at string.Empty lets callers read a fresh object's properties
        /// without a null check.
        /// </summary>
        public EmailObject()
        { 
            this.m_szMailServer = string.Empty;
            this.m_szTo = string.Empty;
            this.m_szFrom = string.Empty;
            this.m_szSubject = string.Empty;
            this.m_szBody = string.Empty;
            this.m_szAttachment = string.Empty;
        }

        public EmailObject( string szMailServer, string szTo, string szFrom, string szSubject, string szBody, string szAttachment )
        { 
            this.m_szMailServer = szMailServer;
            this.m_szTo = szTo;
            this.m_szFrom = szFrom;
            this.m_szSubject = szSubject;
            this.m_szBody = szBody;
            this.m_szAttachment = szAttachment;
        }
        
        public string MailServer
        { get{ return this.m_szMailServer; } set { this.m_szMailServer = value; } }

        public string To
        { get{ return this.m_szTo; } set { this.m_szTo = value; } }

        public string From
        { get{ return this.m_szFrom; } set { this.m_szFrom = value; } }

        public string Subject
        { get{ return this.m_szSubject; } set { this.m_szSubject = value; } }

        public string Body
        { get{ return this.m_szBody; } set { this.m_szBody = value; } }

        /// <summary>
        /// A single string, set only by the full constructor or this setter; no check is made on
        /// its content.
        /// </summary>
        public string Attachment
        { get{ return this.m_szAttachment; } set { this.m_szAttachment = value; } }

        private string m_szMailServer;
        private string m_szTo;
        private string m_szFrom;
        private string m_szSubject;
        private string m_szBody;
        private string m_szAttachment;
    }
}
