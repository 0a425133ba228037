/*
 * Wraps the config-sound operations of two web service clients behind a role check and one error
 * convention. Each public method first asks the AccessProtection singleton for the role it needs,
 * so AccessProtection.AccessToken must already have accepted a token, or the method returns -1
 * with "Illegal Access to Function". It then forwards to calverenWebService or blackbirdWebService
 * according to WebServiceConnected and returns that client's result. Any exception is logged,
 * reported as "Exception thrown", and followed by a call to Dispose before -1 is returned.
 */
namespace GartaLor.WebServiceInterface
{
    public partial class WebServiceInterface : System.IDisposable
    {
        /// <summary>
        /// Selects which of the two web service clients every call in this class is sent to; any
        /// value other than Calveren goes to the second client.
        /// </summary>
        public enum WebServiceConnectedEnum
        {
            Calveren,
            Blackbird
        };

        /// <summary>
        /// Needs the MRXDBAdmistrator role. Returns the client's count, or -1 with szError set;
        /// since -1 marks every kind of failure, callers read szError to tell them apart.
        /// </summary>
        public int DeleteConfigSoundRecord( int nID, string szSound, int nValue, ref string szError )
        { 
            if ( !GartaLor.AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "Illegal Access to Function";
                return -1;
            }

            // nID 0 passes and only negatives fail. For example, nID -1 or an empty szSound yields
            // "Missing Parameters" before any client is called; nValue is not checked.
            if ( nID < 0 || string.IsNullOrEmpty( szSound ) )
            {
                szError = "Missing Parameters";
                return -1;
            }

            int nFoundRecords = 0;
            try
            {
                if ( WebServiceConnected == WebServiceConnectedEnum.Calveren )
                {
                    nFoundRecords = calverenWebService.DeleteConfigSoundRecord( nID, szSound, nValue );
                }
                else
                {
                    nFoundRecords = blackbirdWebService.DeleteConfigSoundRecord( nID, szSound, nValue );
                }
            }
            catch ( System.Exception e )
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write( "Exception (WebServiceInterface::DeleteConfigSoundRecord)", e );
                szError = "Exception thrown";
                // Dispose runs on this same object before -1 is returned; every method in this
                // class does the same on an exception.
                Dispose();
                return -1;
            }

            return nFoundRecords;
        }
        
        [System.Flags]
        private enum ECommandControlFlags
        {
            None = 0x01,
            Modifier = 0x02,
            Command = 0x04,
            HomePod = 0x10,
            MobilePhone = 0x20,
            All = 0x40
        };

        /// <summary>
        /// Uses the same role, parameter checks and error handling as DeleteConfigSoundRecord, but
        /// forwards to the client's edit call.
        /// </summary>
        public int EditConfigSoundRecord( int nID, string szSound, int nValue, ref string szError )
        {
            if ( !GartaLor.AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "Illegal Access to Function";
                return -1;
            }

            if ( nID < 0 || string.IsNullOrEmpty( szSound ) )
            {
                szError = "Missing Parameters";
                return -1;
            }

            int nFoundRecords = 0;
            try
            {
                if ( WebServiceConnected == WebServiceConnectedEnum.Calveren )
                {
                    nFoundRecords = calverenWebService.EditConfigSoundRecord( nID, szSound, nValue );
                }
                else
                {
                    nFoundRecords = blackbirdWebService.EditConfigSoundRecord( nID, szSound, nValue ); 
                }
            }
            catch ( System.Exception e )
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write( "Exception (WebServiceInterface::EditConfigSoundRecord)", e );
                szError = "Exception thrown";
                Dispose();
                return -1;
            }
            
            return nFoundRecords;
        }

        /// <summary>
        /// Open to any one of the three roles, unlike the other methods here, which need
        /// MRXDBAdmistrator. dataTable is passed by ref straight to the selected client, and no
        /// parameters are validated.
        /// </summary>
        public int GetAllConfigSoundRecords( ref System.Data.DataTable dataTable, ref string szError )
        {
            if ( !GartaLor.AccessProtection.AccessProtection.Instance.CALVERENManager &&
                 !GartaLor.AccessProtection.AccessProtection.Instance.LorraBex && 
                 !GartaLor.AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "Illegal Access to Function";
                return -1;
            }

            int nFoundRecords = 0;
            try
            {
                if ( WebServiceConnected == WebServiceConnectedEnum.Calveren )
                {
                    nFoundRecords = calverenWebService.GetAllConfigSoundRecords( ref dataTable );
                }
                else
                {
                    nFoundRecords = blackbirdWebService.GetAllConfigSoundRecords( ref dataTable );
                }
            }
            catch ( System.Exception e )
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write( "Exception (WebServiceInterface::GetAllConfigSoundRecords)", e );
                szError = "Exception thrown";
                Dispose();
                return -1;
            }
            return nFoundRecords;
        }

        /// <summary>
        /// Has no parameter check, so a null or empty szSound reaches the client unchanged. nId is
        /// set only by the client, so on a role failure it keeps the caller's value.
        /// </summary>
        public int GetConfigSoundIDFromName( string szSound, ref int nId, ref string szError )
        {
            if ( !GartaLor.AccessProtection.AccessProtection.Instance.MRXDBAdmistrator )
            {
                szError = "Illegal Access to Function";
                return -1;
            }

            int nFoundRecords = 0;
            try
            {
                if ( WebServiceConnected == WebServiceConnectedEnum.Calveren )
                {
                    nFoundRecords = calverenWebService.GetConfigSoundIDFromName( szSound, ref nId );
                }
                else
                {
                    nFoundRecords = blackbirdWebService.GetConfigSoundIDFromName( szSound, ref nId ); 
                }
            }
            catch ( System.Exception e )
            {
                GartaLor.ExceptionLog.ExceptionLog.Instance.Write( "Exception (WebServiceInterface::GetConfigSoundIDFromName)", e );
                szError = "Exception thrown";
                Dispose();
                return -1;
            }

            return nFoundRecords;
        }
    }
}
