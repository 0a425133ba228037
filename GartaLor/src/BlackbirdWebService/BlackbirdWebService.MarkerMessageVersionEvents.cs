namespace GartaLor.BlackbirdWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BlackbirdWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event EditMarkerRecordCompletedEventHandler EditMarkerRecordCompleted;
        
        /// <remarks/>
        public event GetAllMarkerRecordsCompletedEventHandler GetAllMarkerRecordsCompleted;
        
        /// <remarks/>
        public event GetMarkerIDFromNameCompletedEventHandler GetMarkerIDFromNameCompleted;
        
        /// <remarks/>
        public event AddMarkerModeRecordCompletedEventHandler AddMarkerModeRecordCompleted;
        
        /// <remarks/>
        public event DeleteMarkerModeRecordCompletedEventHandler DeleteMarkerModeRecordCompleted;
        
        /// <remarks/>
        public event EditMarkerModeRecordCompletedEventHandler EditMarkerModeRecordCompleted;
        
        /// <remarks/>
        public event GetAllMarkerModeRecordsCompletedEventHandler GetAllMarkerModeRecordsCompleted;
        
        /// <remarks/>
        public event AddMessageRecordCompletedEventHandler AddMessageRecordCompleted;
        
        /// <remarks/>
        public event DeleteMessageRecordCompletedEventHandler DeleteMessageRecordCompleted;
        
        /// <remarks/>
        public event EditMessageRecordCompletedEventHandler EditMessageRecordCompleted;
        
        /// <remarks/>
        public event GetMessageRecordForIDCompletedEventHandler GetMessageRecordForIDCompleted;
        
        /// <remarks/>
        public event GetAllMessageRecordsCompletedEventHandler GetAllMessageRecordsCompleted;
        
        /// <remarks/>
        public event AddMessageToRecordCompletedEventHandler AddMessageToRecordCompleted;
        
        /// <remarks/>
        public event DeleteMessageToRecordCompletedEventHandler DeleteMessageToRecordCompleted;
        
        /// <remarks/>
        public event EditMessageToRecordCompletedEventHandler EditMessageToRecordCompleted;
        
        /// <remarks/>
        public event RecoverMessageToRecordsForUserCompletedEventHandler RecoverMessageToRecordsForUserCompleted;
        
        /// <remarks/>
        public event GetAllMessageToRecordsForUserCompletedEventHandler GetAllMessageToRecordsForUserCompleted;
        
        /// <remarks/>
        public event DeleteAllMessageToRecordsForUserCompletedEventHandler DeleteAllMessageToRecordsForUserCompleted;
        
        /// <remarks/>
        public event GetAllMessageToRecordsCompletedEventHandler GetAllMessageToRecordsCompleted;
        
        /// <remarks/>
        public event AddVersionRecordCompletedEventHandler AddVersionRecordCompleted;
        
        /// <remarks/>
        public event DeleteVersionRecordCompletedEventHandler DeleteVersionRecordCompleted;
        
        /// <remarks/>
        public event EditVersionRecordCompletedEventHandler EditVersionRecordCompleted;
        
        /// <remarks/>
        public event GetVersionRecordCompletedEventHandler GetVersionRecordCompleted;
    }
}
