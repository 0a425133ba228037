using System.Windows.Forms;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using GartaLor.BlackbirdWebService;

namespace GartaLor.BlackbirdWebService {
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event DeleteConfigDepthSwitchRecordCompletedEventHandler DeleteConfigDepthSwitchRecordCompleted;
        
        /// <remarks/>
        public event EditConfigDepthSwitchRecordCompletedEventHandler EditConfigDepthSwitchRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigDepthSwitchRecordsCompletedEventHandler GetAllConfigDepthSwitchRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigDepthSwitchIDFromNameCompletedEventHandler GetConfigDepthSwitchIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigFIRBandwidthRecordCompletedEventHandler AddConfigFIRBandwidthRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigFIRBandwidthRecordCompletedEventHandler DeleteConfigFIRBandwidthRecordCompleted;
        
        /// <remarks/>
        public event EditConfigFIRBandwidthRecordCompletedEventHandler EditConfigFIRBandwidthRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigFIRBandwidthRecordsCompletedEventHandler GetAllConfigFIRBandwidthRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigFIRBandwidthIDFromNameCompletedEventHandler GetConfigFIRBandwidthIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigSignalPathRecordCompletedEventHandler AddConfigSignalPathRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigSignalPathRecordCompletedEventHandler DeleteConfigSignalPathRecordCompleted;
        
        /// <remarks/>
        public event EditConfigSignalPathRecordCompletedEventHandler EditConfigSignalPathRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigSignalPathRecordsCompletedEventHandler GetAllConfigSignalPathRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigSignalPathIDFromNameCompletedEventHandler GetConfigSignalPathIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigWaveformRecordCompletedEventHandler AddConfigWaveformRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigWaveformRecordCompletedEventHandler DeleteConfigWaveformRecordCompleted;
        
        /// <remarks/>
        public event EditConfigWaveformRecordCompletedEventHandler EditConfigWaveformRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigWaveformRecordsCompletedEventHandler GetAllConfigWaveformRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigWaveformIDFromNameCompletedEventHandler GetConfigWaveformIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigTransformRecordCompletedEventHandler AddConfigTransformRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigTransformRecordCompletedEventHandler DeleteConfigTransformRecordCompleted;
    }
}
