namespace GartaLor.BlackbirdWebService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="BlackbirdWebServiceSoap", Namespace="http://tempuri.org/")]
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddConfigSoundRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigSoundRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigSoundRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigSoundRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigSoundIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigIDFromProductOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigMarkerLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigMarkerLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigMarkerLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigMarkerLinkRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigModeRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetModeIDFromDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigModeLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigModeLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigModeLinkRecordOnConfigIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigModeLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigModeLinkRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigFeatureLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigFeatureLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigFeatureLinkRecordOnConfigIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigFeatureLinkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigFeatureLinkRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigDspFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigDspFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigDspFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigDspFunctionRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigDSPFunctionIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigPassiveFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigPassiveFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigPassiveFunctionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigPassiveFunctionRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigPassiveFunctionIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigCalibrationFrequencyIndexRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigCalibrationFrequencyIndexRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigCalibrationFrequencyIndexRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigSignalUnitsRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigSignalUnitsRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigSignalUnitsRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigSignalUnitsRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigSignalUnitsIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigGradientMethodRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigGradientMethodRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigGradientMethodRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigGradientMethodRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigGradientMethodIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigAntennaModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigAntennaModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigAntennaModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigAntennaModeRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigAntennaModeIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigPowerSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigPowerSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigPowerSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigPowerSwitchRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigPowerSwitchIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigDepthSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigDepthSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigDepthSwitchRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigDepthSwitchRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigDepthSwitchIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigFIRBandwidthRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigFIRBandwidthRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigFIRBandwidthRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigFIRBandwidthRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigFIRBandwidthIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigSignalPathRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigSignalPathRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigSignalPathRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigSignalPathRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigSignalPathIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigWaveformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigWaveformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigWaveformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigWaveformRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigWaveformIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigTransformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigTransformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigTransformRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigTransformRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigTransformIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigAlphanumericRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigAlphanumericRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigAlphanumericRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigAlphanumericRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigAlphanumericIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback PingOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLogRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLogRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditLogRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLogRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProductRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProductRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditProductRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProductRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProductExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSystemRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSystemRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditSystemRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSystemRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllSystemRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUpgradeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUpgradeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditUpgradeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpgradeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUpgradeRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUPOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserRecord2OperationCompleted;
        
        private System.Threading.SendOrPostCallback EditUserRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditUserRecord2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserIDFromUserNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddExtendedWarrantyRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExtendedWarrantyRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllExtendedWarrantyRecordsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegistrationExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditExtendedWarrantyRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllExtendedWarrantyRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMarkerRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMarkerRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMarkerRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMarkerRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMarkerIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMarkerModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMarkerModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMarkerModeRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMarkerModeRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMessageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMessageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessageRecordForIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMessageRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMessageToRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMessageToRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMessageToRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback RecoverMessageToRecordsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMessageToRecordsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAllMessageToRecordsForUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMessageToRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVersionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVersionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditVersionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllVersionRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMenuRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMenuRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMenuRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMenuRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMenuPageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMenuPageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMenuPageRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMenuPageRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuPageIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMenuOptionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMenuOptionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMenuOptionRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMenuOptionRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuOptionIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMenuWidgetRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMenuWidgetRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditMenuWidgetRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMenuWidgetRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuWidgetIDFromNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConfigRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteConfigRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditConfigRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllConfigRecordsOperationCompleted;
        
        private bool UseDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public event AddConfigSoundRecordCompletedEventHandler AddConfigSoundRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigSoundRecordCompletedEventHandler DeleteConfigSoundRecordCompleted;
        
        /// <remarks/>
        public event EditConfigSoundRecordCompletedEventHandler EditConfigSoundRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigSoundRecordsCompletedEventHandler GetAllConfigSoundRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigSoundIDFromNameCompletedEventHandler GetConfigSoundIDFromNameCompleted;
        
        /// <remarks/>
        public event GetConfigIDFromProductCompletedEventHandler GetConfigIDFromProductCompleted;
        
        /// <remarks/>
        public event AddConfigMarkerLinkRecordCompletedEventHandler AddConfigMarkerLinkRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigMarkerLinkRecordCompletedEventHandler DeleteConfigMarkerLinkRecordCompleted;
        
        /// <remarks/>
        public event EditConfigMarkerLinkRecordCompletedEventHandler EditConfigMarkerLinkRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigMarkerLinkRecordsCompletedEventHandler GetAllConfigMarkerLinkRecordsCompleted;
        
        /// <remarks/>
        public event AddConfigModeRecordCompletedEventHandler AddConfigModeRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigModeRecordCompletedEventHandler DeleteConfigModeRecordCompleted;
        
        /// <remarks/>
        public event EditConfigModeRecordCompletedEventHandler EditConfigModeRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigModeRecordsCompletedEventHandler GetAllConfigModeRecordsCompleted;
        
        /// <remarks/>
        public event GetModeIDFromDescriptionCompletedEventHandler GetModeIDFromDescriptionCompleted;
        
        /// <remarks/>
        public event AddConfigModeLinkRecordCompletedEventHandler AddConfigModeLinkRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigModeLinkRecordCompletedEventHandler DeleteConfigModeLinkRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigModeLinkRecordOnConfigIDCompletedEventHandler DeleteConfigModeLinkRecordOnConfigIDCompleted;
        
        /// <remarks/>
        public event EditConfigModeLinkRecordCompletedEventHandler EditConfigModeLinkRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigModeLinkRecordsCompletedEventHandler GetAllConfigModeLinkRecordsCompleted;
        
        /// <remarks/>
        public event AddConfigFeatureLinkRecordCompletedEventHandler AddConfigFeatureLinkRecordCompleted;
        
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
        
        /// <remarks/>
        public event AddConfigSignalUnitsRecordCompletedEventHandler AddConfigSignalUnitsRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigSignalUnitsRecordCompletedEventHandler DeleteConfigSignalUnitsRecordCompleted;
        
        /// <remarks/>
        public event EditConfigSignalUnitsRecordCompletedEventHandler EditConfigSignalUnitsRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigSignalUnitsRecordsCompletedEventHandler GetAllConfigSignalUnitsRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigSignalUnitsIDFromNameCompletedEventHandler GetConfigSignalUnitsIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigGradientMethodRecordCompletedEventHandler AddConfigGradientMethodRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigGradientMethodRecordCompletedEventHandler DeleteConfigGradientMethodRecordCompleted;
        
        /// <remarks/>
        public event EditConfigGradientMethodRecordCompletedEventHandler EditConfigGradientMethodRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigGradientMethodRecordsCompletedEventHandler GetAllConfigGradientMethodRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigGradientMethodIDFromNameCompletedEventHandler GetConfigGradientMethodIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigAntennaModeRecordCompletedEventHandler AddConfigAntennaModeRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigAntennaModeRecordCompletedEventHandler DeleteConfigAntennaModeRecordCompleted;
        
        /// <remarks/>
        public event EditConfigAntennaModeRecordCompletedEventHandler EditConfigAntennaModeRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigAntennaModeRecordsCompletedEventHandler GetAllConfigAntennaModeRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigAntennaModeIDFromNameCompletedEventHandler GetConfigAntennaModeIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigPowerSwitchRecordCompletedEventHandler AddConfigPowerSwitchRecordCompleted;
        
        /// <remarks/>
        public event DeleteConfigPowerSwitchRecordCompletedEventHandler DeleteConfigPowerSwitchRecordCompleted;
        
        /// <remarks/>
        public event EditConfigPowerSwitchRecordCompletedEventHandler EditConfigPowerSwitchRecordCompleted;
        
        /// <remarks/>
        public event GetAllConfigPowerSwitchRecordsCompletedEventHandler GetAllConfigPowerSwitchRecordsCompleted;
        
        /// <remarks/>
        public event GetConfigPowerSwitchIDFromNameCompletedEventHandler GetConfigPowerSwitchIDFromNameCompleted;
        
        /// <remarks/>
        public event AddConfigDepthSwitchRecordCompletedEventHandler AddConfigDepthSwitchRecordCompleted;
        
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
        
        /// <remarks/>
        public event GetAllConfigRecordsCompletedEventHandler GetAllConfigRecordsCompleted;
    }
}
