namespace GartaLor.CalverenWebService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CalverenWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event EditMarkerRecordCompletedEventHandler EditMarkerRecordCompleted;
        
        public event GetAllMarkerRecordsCompletedEventHandler GetAllMarkerRecordsCompleted;
        
        public event GetMarkerIDFromNameCompletedEventHandler GetMarkerIDFromNameCompleted;
        
        public event AddMarkerModeRecordCompletedEventHandler AddMarkerModeRecordCompleted;
        
        public event DeleteMarkerModeRecordCompletedEventHandler DeleteMarkerModeRecordCompleted;
        
        public event EditMarkerModeRecordCompletedEventHandler EditMarkerModeRecordCompleted;
        
        public event GetAllMarkerModeRecordsCompletedEventHandler GetAllMarkerModeRecordsCompleted;
        
        public event AddMessageRecordCompletedEventHandler AddMessageRecordCompleted;
        
        public event DeleteMessageRecordCompletedEventHandler DeleteMessageRecordCompleted;
        
        public event EditMessageRecordCompletedEventHandler EditMessageRecordCompleted;
        
        public event GetMessageRecordForIDCompletedEventHandler GetMessageRecordForIDCompleted;
        
        public event GetAllMessageRecordsCompletedEventHandler GetAllMessageRecordsCompleted;
        
        public event AddMessageToRecordCompletedEventHandler AddMessageToRecordCompleted;
        
        public event DeleteMessageToRecordCompletedEventHandler DeleteMessageToRecordCompleted;
        
        public event EditMessageToRecordCompletedEventHandler EditMessageToRecordCompleted;
        
        public event RecoverMessageToRecordsForUserCompletedEventHandler RecoverMessageToRecordsForUserCompleted;
        
        public event GetAllMessageToRecordsForUserCompletedEventHandler GetAllMessageToRecordsForUserCompleted;
        
        public event DeleteAllMessageToRecordsForUserCompletedEventHandler DeleteAllMessageToRecordsForUserCompleted;
        
        public event GetAllMessageToRecordsCompletedEventHandler GetAllMessageToRecordsCompleted;
        
        public event AddVersionRecordCompletedEventHandler AddVersionRecordCompleted;
        
        public event DeleteVersionRecordCompletedEventHandler DeleteVersionRecordCompleted;
        
        public event EditVersionRecordCompletedEventHandler EditVersionRecordCompleted;
        
        public event GetVersionRecordCompletedEventHandler GetVersionRecordCompleted;
    }
}
