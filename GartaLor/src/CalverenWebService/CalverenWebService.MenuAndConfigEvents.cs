/*
 * Declares the completion events that a SOAP client proxy exposes for version, menu, menu page,
 * menu option, menu widget and config record operations. The class derives from
 * SoapHttpClientProtocol, so it carries that base's URL, credential and timeout settings. Callers
 * attach one handler per operation, each typed by its own delegate.
 */
namespace GartaLor.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {        
        /// <summary>
        /// Field-like events: each stays null until a handler is added with +=, and when an event
        /// is raised its subscribers run in the order they were attached.
        /// </summary>
        public event GetAllVersionRecordsCompletedEventHandler GetAllVersionRecordsCompleted;
        /// <summary>
        /// Menu records get add, delete, edit and get-all events but no name-to-ID lookup, unlike
        /// the page, option and widget groups below.
        /// </summary>
        public event AddMenuRecordCompletedEventHandler AddMenuRecordCompleted;
        public event DeleteMenuRecordCompletedEventHandler DeleteMenuRecordCompleted;
        public event EditMenuRecordCompletedEventHandler EditMenuRecordCompleted;
        public event GetAllMenuRecordsCompletedEventHandler GetAllMenuRecordsCompleted;
        /// <summary>
        /// Menu page, option and widget groups each follow one five-event pattern: add, delete,
        /// edit, get-all and get-ID-from-name.
        /// </summary>
        public event AddMenuPageRecordCompletedEventHandler AddMenuPageRecordCompleted;
        public event DeleteMenuPageRecordCompletedEventHandler DeleteMenuPageRecordCompleted;
        public event EditMenuPageRecordCompletedEventHandler EditMenuPageRecordCompleted;
        public event GetAllMenuPageRecordsCompletedEventHandler GetAllMenuPageRecordsCompleted;
        public event GetMenuPageIDFromNameCompletedEventHandler GetMenuPageIDFromNameCompleted;
        public event AddMenuOptionRecordCompletedEventHandler AddMenuOptionRecordCompleted;
        public event DeleteMenuOptionRecordCompletedEventHandler DeleteMenuOptionRecordCompleted;
        public event EditMenuOptionRecordCompletedEventHandler EditMenuOptionRecordCompleted;
        public event GetAllMenuOptionRecordsCompletedEventHandler GetAllMenuOptionRecordsCompleted;
        public event GetMenuOptionIDFromNameCompletedEventHandler GetMenuOptionIDFromNameCompleted;
        public event AddMenuWidgetRecordCompletedEventHandler AddMenuWidgetRecordCompleted;
        public event DeleteMenuWidgetRecordCompletedEventHandler DeleteMenuWidgetRecordCompleted;
        public event EditMenuWidgetRecordCompletedEventHandler EditMenuWidgetRecordCompleted;
        public event GetAllMenuWidgetRecordsCompletedEventHandler GetAllMenuWidgetRecordsCompleted;
        public event GetMenuWidgetIDFromNameCompletedEventHandler GetMenuWidgetIDFromNameCompleted;
        /// <summary>
        /// Config records have only add, delete and edit completion events, with no get-all or
        /// lookup event.
        /// </summary>
        public event AddConfigRecordCompletedEventHandler AddConfigRecordCompleted;
        public event DeleteConfigRecordCompletedEventHandler DeleteConfigRecordCompleted;
        public event EditConfigRecordCompletedEventHandler EditConfigRecordCompleted;
    }
}
