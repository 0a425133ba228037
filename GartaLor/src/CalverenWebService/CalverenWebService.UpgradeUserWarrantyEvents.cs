/*
 * Declares completion events on this SOAP client proxy for upgrade, user, extended-warranty and
 * marker record operations, one event per operation. Each is a field-like event, so it stays null
 * until a handler is attached, and any code that raises it must check for that first. Several
 * subscribers may attach to the same event, and each one is notified.
 */
namespace GartaLor.CalverenWebService {
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Attaching the same handler twice makes it run twice, so every subscription needs its own
        /// matching unsubscribe.
        /// </summary>
        public event AddUpgradeRecordCompletedEventHandler AddUpgradeRecordCompleted;

        public event DeleteUpgradeRecordCompletedEventHandler DeleteUpgradeRecordCompleted;

        public event EditUpgradeRecordCompletedEventHandler EditUpgradeRecordCompleted;

        public event GetUpgradeRecordCompletedEventHandler GetUpgradeRecordCompleted;

        public event GetAllUpgradeRecordsCompletedEventHandler GetAllUpgradeRecordsCompleted;

        public event AddUserRecordCompletedEventHandler AddUserRecordCompleted;
        
        public event DeleteUserRecordCompletedEventHandler DeleteUserRecordCompleted;

        /// <summary>
        /// The operations ending in 2 have separate events, so a handler on
        /// DeleteUserRecordCompleted is not notified when DeleteUserRecord2 completes.
        /// </summary>
        public event DeleteUserRecord2CompletedEventHandler DeleteUserRecord2Completed;

        public event EditUserRecordCompletedEventHandler EditUserRecordCompleted;

        public event EditUserRecord2CompletedEventHandler EditUserRecord2Completed;
        
        public event GetUserRecordCompletedEventHandler GetUserRecordCompleted;
        
        public event UpdateUPCompletedEventHandler UpdateUPCompleted;

        public event GetAllUserRecordsCompletedEventHandler GetAllUserRecordsCompleted;

        public event UserExistsCompletedEventHandler UserExistsCompleted;
        
        public event GetUserIDFromUserNameCompletedEventHandler GetUserIDFromUserNameCompleted;

        public event AddExtendedWarrantyRecordCompletedEventHandler AddExtendedWarrantyRecordCompleted;

        public event DeleteExtendedWarrantyRecordCompletedEventHandler DeleteExtendedWarrantyRecordCompleted;

        /// <summary>
        /// Bulk deletion for one user has its own event, apart from the single-record delete above.
        /// </summary>
        public event DeleteAllExtendedWarrantyRecordsForUserCompletedEventHandler DeleteAllExtendedWarrantyRecordsForUserCompleted;
        
        public event RegistrationExistsCompletedEventHandler RegistrationExistsCompleted;
        
        public event EditExtendedWarrantyRecordCompletedEventHandler EditExtendedWarrantyRecordCompleted;

        public event GetAllExtendedWarrantyRecordsCompletedEventHandler GetAllExtendedWarrantyRecordsCompleted;

        /// <summary>
        /// Marker records have only add and delete completion events; no edit or fetch event is
        /// declared.
        /// </summary>
        public event AddMarkerRecordCompletedEventHandler AddMarkerRecordCompleted;

        public event DeleteMarkerRecordCompletedEventHandler DeleteMarkerRecordCompleted;

    }
}
