namespace GartaLor.CalverenWebService {
    using System.CodeDom.Compiler;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EditConfigTransformRecordCompletedEventHandler EditConfigTransformRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigTransformRecordsCompletedEventHandler GetAllConfigTransformRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigTransformIDFromNameCompletedEventHandler GetConfigTransformIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigAlphanumericRecordCompletedEventHandler AddConfigAlphanumericRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigAlphanumericRecordCompletedEventHandler DeleteConfigAlphanumericRecordCompleted;
        
        /// <remarks/>
        public event EditConfigAlphanumericRecordCompletedEventHandler EditConfigAlphanumericRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigAlphanumericRecordsCompletedEventHandler GetAllConfigAlphanumericRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigAlphanumericIDFromNameCompletedEventHandler GetConfigAlphanumericIDFromNameCompleted;
        
        /// <remarks/>
        public event PingCompletedEventHandler PingCompleted;
        
        /// <remarks/>
        public event AddLogRecordCompletedEventHandler AddLogRecordCompleted;
        
        /// <remarks/>
        public event DeleteLogRecordCompletedEventHandler DeleteLogRecordCompleted;
        
        /// <remarks/>
        public event EditLogRecordCompletedEventHandler EditLogRecordCompleted;
        
        /// <remarks/>
        public event GetAllLogRecordsCompletedEventHandler GetAllLogRecordsCompleted;
        
        /// <remarks/>
        public event AddProductRecordCompletedEventHandler AddProductRecordCompleted;
        
        /// <remarks/>
        public event DeleteProductRecordCompletedEventHandler DeleteProductRecordCompleted;
        
        /// <remarks/>
        public event EditProductRecordCompletedEventHandler EditProductRecordCompleted;
        
        /// <remarks/>
        public event GetAllProductRecordsCompletedEventHandler GetAllProductRecordsCompleted;
        
        /// <remarks/>
        public event ProductExistsCompletedEventHandler ProductExistsCompleted;
        
        /// <remarks/>
        public event AddSystemRecordCompletedEventHandler AddSystemRecordCompleted;
        
        /// <remarks/>
        public event DeleteSystemRecordCompletedEventHandler DeleteSystemRecordCompleted;
        
        /// <remarks/>
        public event EditSystemRecordCompletedEventHandler EditSystemRecordCompleted;
        
        /// <remarks/>
        public event GetSystemRecordCompletedEventHandler GetSystemRecordCompleted;
        
        /// <remarks/>
        public event GetAllSystemRecordsCompletedEventHandler GetAllSystemRecordsCompleted;
    }
}
