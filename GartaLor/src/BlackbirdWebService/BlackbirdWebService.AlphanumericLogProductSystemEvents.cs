/*
 * Declares the completion events that callers of this SOAP client proxy can subscribe to, one per
 * remote operation: configuration transform and alphanumeric records, log, product and system
 * records, plus a ping. The events have no logic of their own, and each stays null until a handler
 * is added with +=.
 */
namespace GartaLor.BlackbirdWebService {
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The compiler generates the add and remove accessors for each field-like event, and code
        /// that raises one must check for null, since it is null with no subscribers.
        /// </summary>
        public event EditConfigTransformRecordCompletedEventHandler EditConfigTransformRecordCompleted;
        public event GetAllConfigTransformRecordsCompletedEventHandler GetAllConfigTransformRecordsCompleted;
        public event GetConfigTransformIDFromNameCompletedEventHandler GetConfigTransformIDFromNameCompleted;
        public event AddConfigAlphanumericRecordCompletedEventHandler AddConfigAlphanumericRecordCompleted;
        public event DeleteConfigAlphanumericRecordCompletedEventHandler DeleteConfigAlphanumericRecordCompleted;
        public event EditConfigAlphanumericRecordCompletedEventHandler EditConfigAlphanumericRecordCompleted;
        public event GetAllConfigAlphanumericRecordsCompletedEventHandler GetAllConfigAlphanumericRecordsCompleted;
        public event GetConfigAlphanumericIDFromNameCompletedEventHandler GetConfigAlphanumericIDFromNameCompleted;
        /// <summary>
        /// Ping is the only event here that is not tied to a record type.
        /// </summary>
        public event PingCompletedEventHandler PingCompleted;
        public event AddLogRecordCompletedEventHandler AddLogRecordCompleted;
        public event DeleteLogRecordCompletedEventHandler DeleteLogRecordCompleted;
        public event EditLogRecordCompletedEventHandler EditLogRecordCompleted;
        public event GetAllLogRecordsCompletedEventHandler GetAllLogRecordsCompleted;
        public event AddProductRecordCompletedEventHandler AddProductRecordCompleted;
        public event DeleteProductRecordCompletedEventHandler DeleteProductRecordCompleted;
        public event EditProductRecordCompletedEventHandler EditProductRecordCompleted;
        public event GetAllProductRecordsCompletedEventHandler GetAllProductRecordsCompleted;
        public event ProductExistsCompletedEventHandler ProductExistsCompleted;
        public event AddSystemRecordCompletedEventHandler AddSystemRecordCompleted;
        public event DeleteSystemRecordCompletedEventHandler DeleteSystemRecordCompleted;
        public event EditSystemRecordCompletedEventHandler EditSystemRecordCompleted;
        public event GetSystemRecordCompletedEventHandler GetSystemRecordCompleted;
        public event GetAllSystemRecordsCompletedEventHandler GetAllSystemRecordsCompleted;
    }
}
