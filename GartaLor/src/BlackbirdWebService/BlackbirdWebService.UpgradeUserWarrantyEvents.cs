namespace GartaLor.BlackbirdWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event AddUpgradeRecordCompletedEventHandler AddUpgradeRecordCompleted;

        /// <remarks/>
        public event DeleteUpgradeRecordCompletedEventHandler DeleteUpgradeRecordCompleted;
        
        /// <remarks/>
        public event EditUpgradeRecordCompletedEventHandler EditUpgradeRecordCompleted;
        
        /// <remarks/>
        public event GetUpgradeRecordCompletedEventHandler GetUpgradeRecordCompleted;
        
        /// <remarks/>
        public event GetAllUpgradeRecordsCompletedEventHandler GetAllUpgradeRecordsCompleted;

        /// <remarks/>
        public event UpdateUPCompletedEventHandler UpdateUPCompleted;

        /// <remarks/>
        public event AddUserRecordCompletedEventHandler AddUserRecordCompleted;

        /// <remarks/>
        public event DeleteUserRecordCompletedEventHandler DeleteUserRecordCompleted;

        /// <remarks/>
        public event DeleteUserRecord2CompletedEventHandler DeleteUserRecord2Completed;

        /// <remarks/>
        public event EditUserRecordCompletedEventHandler EditUserRecordCompleted;

        /// <remarks/>
        public event EditUserRecord2CompletedEventHandler EditUserRecord2Completed;
        
        /// <remarks/>
        public event GetUserRecordCompletedEventHandler GetUserRecordCompleted;
        
        /// <remarks/>
        public event GetAllUserRecordsCompletedEventHandler GetAllUserRecordsCompleted;
        
        /// <remarks/>
        public event UserExistsCompletedEventHandler UserExistsCompleted;
        
        /// <remarks/>
        public event GetUserIDFromUserNameCompletedEventHandler GetUserIDFromUserNameCompleted;

        /// <remarks/>
        public event AddExtendedWarrantyRecordCompletedEventHandler AddExtendedWarrantyRecordCompleted;

        /// <remarks/>
        public event DeleteExtendedWarrantyRecordCompletedEventHandler DeleteExtendedWarrantyRecordCompleted;
        
        /// <remarks/>
        public event DeleteAllExtendedWarrantyRecordsForUserCompletedEventHandler DeleteAllExtendedWarrantyRecordsForUserCompleted;
        
        /// <remarks/>
        public event RegistrationExistsCompletedEventHandler RegistrationExistsCompleted;
        
        /// <remarks/>
        public event EditExtendedWarrantyRecordCompletedEventHandler EditExtendedWarrantyRecordCompleted;
        
        /// <remarks/>
        public event GetAllExtendedWarrantyRecordsCompletedEventHandler GetAllExtendedWarrantyRecordsCompleted;

        /// <remarks/>
        public event AddMarkerRecordCompletedEventHandler AddMarkerRecordCompleted;

        /// <remarks/>
        public event DeleteMarkerRecordCompletedEventHandler DeleteMarkerRecordCompleted;

    }
}
