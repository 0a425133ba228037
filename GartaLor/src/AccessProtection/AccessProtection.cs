/*
 * Holds process-wide role flags in one lazily created instance. AccessToken decrypts a token and,
 * if the plain text equals one of three fixed strings, sets the matching flag. The three read-only
 * properties report those flags to callers such as WebServiceInterface, which refuses a call when
 * the flag it needs is false.
 */
namespace GartaLor.AccessProtection
{
    public class AccessProtection
    {
        private static AccessProtection s_instance;
        /// <summary>
        /// Each flag starts false and is only ever set to true, so a granted role lasts for the
        /// life of the instance and a later unmatched token changes nothing.
        /// </summary>
        private bool m_bDBAdministrator = false;
        private bool m_bSoftwareManager = false;
        private bool m_bManager = false;

        private AccessProtection()
        { }

        public static AccessProtection Instance
        { 
            get
            {
                if ( AccessProtection.s_instance == null )
                {
                    AccessProtection.s_instance = new AccessProtection();
                }
                return AccessProtection.s_instance; 
            }
        }

        public  void AccessToken( string szToken )
        {
            string szDecryptedToken = string.Empty;

            GartaLor.Encryption.Encryption.Decrypt( szToken, ref szDecryptedToken );

            if ( string.Compare( szDecryptedToken, "CALVERENSoftwareDatabase" ) == 0 )
            {
                this.m_bDBAdministrator = true;
            }
            else if ( string.Compare( szDecryptedToken, "LorraBex" ) == 0 )
            {
                this.m_bSoftwareManager = true;
            }
            else if ( string.Compare( szDecryptedToken, "CALVERENManager" ) == 0 )
            {
                this.m_bManager = true;
            }
        }

        public bool MRXDBAdmistrator
        { get { return this.m_bDBAdministrator; } }

        public bool LorraBex
        { get { return this.m_bSoftwareManager; } }
        
        public bool CALVERENManager
        { get { return this.m_bManager; } }
    }
}
