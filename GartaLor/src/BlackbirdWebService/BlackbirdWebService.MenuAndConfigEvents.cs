namespace GartaLor.BlackbirdWebService {
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetAllVersionRecordsCompletedEventHandler GetAllVersionRecordsCompleted;
        /// <remarks/>
        public event AddMenuRecordCompletedEventHandler AddMenuRecordCompleted;
        /// <remarks/>
        public event DeleteMenuRecordCompletedEventHandler DeleteMenuRecordCompleted;
        /// <remarks/>
        public event EditMenuRecordCompletedEventHandler EditMenuRecordCompleted;
        /// <remarks/>
        public event GetAllMenuRecordsCompletedEventHandler GetAllMenuRecordsCompleted;
        /// <remarks/>
        public event AddMenuPageRecordCompletedEventHandler AddMenuPageRecordCompleted;
        /// <remarks/>
        public event DeleteMenuPageRecordCompletedEventHandler DeleteMenuPageRecordCompleted;
        /// <remarks/>
        public event EditMenuPageRecordCompletedEventHandler EditMenuPageRecordCompleted;
        /// <remarks/>
        public event GetAllMenuPageRecordsCompletedEventHandler GetAllMenuPageRecordsCompleted;
        /// <remarks/>
        public event GetMenuPageIDFromNameCompletedEventHandler GetMenuPageIDFromNameCompleted;
        /// <remarks/>
        public event AddMenuOptionRecordCompletedEventHandler AddMenuOptionRecordCompleted;
        /// <remarks/>
        public event DeleteMenuOptionRecordCompletedEventHandler DeleteMenuOptionRecordCompleted;
        /// <remarks/>
        public event EditMenuOptionRecordCompletedEventHandler EditMenuOptionRecordCompleted;
        /// <remarks/>
        public event GetAllMenuOptionRecordsCompletedEventHandler GetAllMenuOptionRecordsCompleted;
        /// <remarks/>
        public event GetMenuOptionIDFromNameCompletedEventHandler GetMenuOptionIDFromNameCompleted;
        /// <remarks/>
        public event AddMenuWidgetRecordCompletedEventHandler AddMenuWidgetRecordCompleted;
        /// <remarks/>
        public event DeleteMenuWidgetRecordCompletedEventHandler DeleteMenuWidgetRecordCompleted;
        /// <remarks/>
        public event EditMenuWidgetRecordCompletedEventHandler EditMenuWidgetRecordCompleted;
        /// <remarks/>
        public event GetAllMenuWidgetRecordsCompletedEventHandler GetAllMenuWidgetRecordsCompleted;
        /// <remarks/>
        public event GetMenuWidgetIDFromNameCompletedEventHandler GetMenuWidgetIDFromNameCompleted;
        /// <remarks/>
        public event AddConfigRecordCompletedEventHandler AddConfigRecordCompleted;
        /// <remarks/>
        public event DeleteConfigRecordCompletedEventHandler DeleteConfigRecordCompleted;
        /// <remarks/>
        public event EditConfigRecordCompletedEventHandler EditConfigRecordCompleted;
    }
}
