namespace GartaLor.MrxWebService {
    public partial class MrxWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordCompletedEventHandler DeleteConfigFeatureLinkRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigFeatureLinkRecordOnConfigIDCompletedEventHandler DeleteConfigFeatureLinkRecordOnConfigIDCompleted;
        
        /// <remarks/>
        public event EditConfigFeatureLinkRecordCompletedEventHandler EditConfigFeatureLinkRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigFeatureLinkRecordsCompletedEventHandler GetAllConfigFeatureLinkRecordsCompleted;
        
        /// <remarks/>
        public event AddConfigDspFunctionRecordCompletedEventHandler AddConfigDspFunctionRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigDspFunctionRecordCompletedEventHandler DeleteConfigDspFunctionRecordCompleted;
        
        /// <remarks/>
        public event EditConfigDspFunctionRecordCompletedEventHandler EditConfigDspFunctionRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigDspFunctionRecordsCompletedEventHandler GetAllConfigDspFunctionRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigDSPFunctionIDFromNameCompletedEventHandler GetConfigDSPFunctionIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigPassiveFunctionRecordCompletedEventHandler AddConfigPassiveFunctionRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigPassiveFunctionRecordCompletedEventHandler DeleteConfigPassiveFunctionRecordCompleted;
        
        /// <remarks/>
        public event EditConfigPassiveFunctionRecordCompletedEventHandler EditConfigPassiveFunctionRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigPassiveFunctionRecordsCompletedEventHandler GetAllConfigPassiveFunctionRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigPassiveFunctionIDFromNameCompletedEventHandler GetConfigPassiveFunctionIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigCalibrationFrequencyIndexRecordCompletedEventHandler AddConfigCalibrationFrequencyIndexRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigCalibrationFrequencyIndexRecordCompletedEventHandler DeleteConfigCalibrationFrequencyIndexRecordCompleted;
        
        /// <remarks/>
        public event EditConfigCalibrationFrequencyIndexRecordCompletedEventHandler EditConfigCalibrationFrequencyIndexRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventHandler GetAllConfigCalibrationFrequencyIndexRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventHandler GetConfigCalibrationFrequencyIndexIDFromNameCompleted;
    }
}
