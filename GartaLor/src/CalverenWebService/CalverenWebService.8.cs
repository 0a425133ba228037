#pragma warning disable 1591

namespace GartaLor.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Data;
    
    
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeRecord(
                    int nID, 
                    int nDspFunctionID, 
                    int nPassiveFunctionID, 
                    int nModeIcons, 
                    int nCalibrationFrequencyIndexID, 
                    int nSignalUnitsID, 
                    int nGradientMethodID, 
                    double dK1, 
                    int nPowerSwitchID, 
                    int nDepthSwitchID, 
                    double dActiveFrequency, 
                    int nCDEnabled, 
                    double dCDRatio, 
                    int nDecimation, 
                    int nActiveSincOrder, 
                    int nFIRBandwidth, 
                    int nLOTracking, 
                    int nSignalPathID, 
                    int nIntermediateFrequency, 
                    int nFPGAPreScalar, 
                    int nWaveformID, 
                    int nTransformID, 
                    int nAlphanumericIndicatorID, 
                    int nSoundID, 
                    int nMenuOptionID, 
                    string szDescription) {
            // Values are sent by position, so this array must list them in exactly the order of
            // the method's parameters. With wrapped literal binding, each parameter name becomes
            // the XML element name in the request, so renaming a parameter changes what the server
            // receives. The string must match this method's own name, because the proxy looks up
            // the SOAP action and parameter metadata by that name.
            object[] results = this.Invoke("DeleteConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription});
            // The first result is the service's int return code, unboxed here. A SOAP fault from
            // the server is raised by Invoke as a SoapException before this line runs, so a
            // failure never shows up as a return value in that case.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // This passes a null userState, which leaves no distinct state for telling this call
            // apart in the completed event or for cancelling it.
            this.DeleteConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // The completion callback is created on the first asynchronous call and then reused by
            // every later call of this operation.
            if ((this.c6e119aa7dd999f06dd188b7dfc18b16b == null)) {
                this.c6e119aa7dd999f06dd188b7dfc18b16b = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeRecordOperationCompleted);
            }
            // This returns at once. A failure is not thrown here; it is delivered as the Error of
            // the completed event args. userState comes back unchanged in those args and is the
            // value CancelAsync takes to cancel this particular call.
            this.InvokeAsync("DeleteConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription}, this.c6e119aa7dd999f06dd188b7dfc18b16b, userState);
        }
        
        /// <summary>
        /// This runs through the synchronization context captured when the call started, so
        /// handlers run on that context, for example a UI thread. If no handler is subscribed, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnDeleteConfigModeRecordOperationCompleted(object arg) {
            if ((this.c71ec1a508b6b27eff1cbfdcb5f7329e0 != null)) {
                // The base class passes an InvokeCompletedEventArgs here. Its Results hold the
                // whole results array, with the return code first, and are handed on unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c71ec1a508b6b27eff1cbfdcb5f7329e0(this, new DeleteConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeRecord(
                    int nID, 
                    int nDspFunctionID, 
                    int nPassiveFunctionID, 
                    int nModeIcons, 
                    int nCalibrationFrequencyIndexID, 
                    int nSignalUnitsID, 
                    int nGradientMethodID, 
                    double dK1, 
                    int nPowerSwitchID, 
                    int nDepthSwitchID, 
                    double dActiveFrequency, 
                    int nCDEnabled, 
                    double dCDRatio, 
                    int nDecimation, 
                    int nActiveSincOrder, 
                    int nFIRBandwidth, 
                    int nLOTracking, 
                    int nSignalPathID, 
                    int nIntermediateFrequency, 
                    int nFPGAPreScalar, 
                    int nWaveformID, 
                    int nTransformID, 
                    int nAlphanumericIndicatorID, 
                    int nSoundID, 
                    int nMenuOptionID, 
                    string szDescription) {
            // Edit sends the same fields in the same order as delete, with nID first and the
            // description last.
            object[] results = this.Invoke("EditConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription});
            // The int return code is unboxed from the first slot, and a server fault throws before
            // this line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // This passes a null userState, which leaves no distinct state for identifying or
            // cancelling the call.
            this.EditConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <remarks/>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            if ((this.cfc35935d5b0175dd3a2060b7fa107f49 == null)) {
                this.cfc35935d5b0175dd3a2060b7fa107f49 = new System.Threading.SendOrPostCallback(this.OnEditConfigModeRecordOperationCompleted);
            }
            // The array must keep the same order as the one in the blocking overload, because both
            // are bound to the same parameter list.
            this.InvokeAsync("EditConfigModeRecord", new object[] {
                        nID,
                        nDspFunctionID,
                        nPassiveFunctionID,
                        nModeIcons,
                        nCalibrationFrequencyIndexID,
                        nSignalUnitsID,
                        nGradientMethodID,
                        dK1,
                        nPowerSwitchID,
                        nDepthSwitchID,
                        dActiveFrequency,
                        nCDEnabled,
                        dCDRatio,
                        nDecimation,
                        nActiveSincOrder,
                        nFIRBandwidth,
                        nLOTracking,
                        nSignalPathID,
                        nIntermediateFrequency,
                        nFPGAPreScalar,
                        nWaveformID,
                        nTransformID,
                        nAlphanumericIndicatorID,
                        nSoundID,
                        nMenuOptionID,
                        szDescription}, this.cfc35935d5b0175dd3a2060b7fa107f49, userState);
        }
        
        /// <summary>
        /// This runs on the context captured at the start of the call. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnEditConfigModeRecordOperationCompleted(object arg) {
            if ((this.cb9e6e4ba5b2f63ef685ea82e9c9f8ce7 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cb9e6e4ba5b2f63ef685ea82e9c9f8ce7(this, new EditConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigModeRecords(ref System.Data.DataTable dataTable) {
            // The caller's table is serialized into the request as well as received back, so it is
            // sent along with the call.
            object[] results = this.Invoke("GetAllConfigModeRecords", new object[] {
                        dataTable});
            // The server's table comes back in the second result slot, because the first slot
            // holds the return code. The caller's reference is replaced with that new table rather
            // than having the passed table filled in, so any other reference to the old table
            // still sees the old contents.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable) {
            // The table is sent by value. The server's table arrives only in the results handed to
            // the completed event, and this argument is left unchanged.
            this.GetAllConfigModeRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // This checks the cached callback for this operation, as the other asynchronous
            // overloads do for theirs.
            if ((this.cf27161530760b90505120c1989e21c9d == null)) {
                this.cf27161530760b90505120c1989e21c9d = new System.Threading.SendOrPostCallback(this.OnGetAllConfigModeRecordsOperationCompleted);
            }
            // The table passed here is serialized into the request, just as in the blocking call.
            this.InvokeAsync("GetAllConfigModeRecords", new object[] {
                        dataTable}, this.cf27161530760b90505120c1989e21c9d, userState);
        }
        
        private void OnGetAllConfigModeRecordsOperationCompleted(object arg) {
            // The event only fires when a handler is attached. The returned table is then
            // reachable only through these event args.
            if ((this.cc345defc14dbcfb244d14aaaa875df4d != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cc345defc14dbcfb244d14aaaa875df4d(this, new GetAllConfigModeRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModeIDFromDescription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetModeIDFromDescription(string szDescription, ref int nId) {
            // The current nId is sent along with the description. The server's answer replaces it
            // below.
            object[] results = this.Invoke("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId});
            // The second result slot carries the server's value for the ref parameter and
            // overwrites whatever the caller passed in. The first slot is the return code, so
            // these two indexes must not be swapped.
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId) {
            // nId is sent by value. The ID found by the server comes back only in the results
            // handed to the completed event.
            this.GetModeIDFromDescriptionAsync(szDescription, nId, null);
        }
        
        /// <remarks/>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId, object userState) {
            if ((this.c8cb3901c6d20f9bcc48d5df4d0e0bb99 == null)) {
                this.c8cb3901c6d20f9bcc48d5df4d0e0bb99 = new System.Threading.SendOrPostCallback(this.OnGetModeIDFromDescriptionOperationCompleted);
            }
            // The description goes first and nId second, matching the blocking call's order.
            this.InvokeAsync("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId}, this.c8cb3901c6d20f9bcc48d5df4d0e0bb99, userState);
        }
        
        private void OnGetModeIDFromDescriptionOperationCompleted(object arg) {
            // When no handler is attached, the looked-up ID is discarded.
            if ((this.c51b788007f87797d59ed442e90ea8094 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c51b788007f87797d59ed442e90ea8094(this, new GetModeIDFromDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigModeLinkRecord(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // A new link record has no ID yet, so this list starts with the configuration ID,
            // unlike edit and delete. The five antenna mode slots come before their count, and
            // that order must match the signature.
            object[] results = this.Invoke("AddConfigModeLinkRecord", new object[] {
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // The int return code is unboxed from the first slot, and a server fault throws before
            // this line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // This passes a null userState, which leaves no distinct state for identifying or
            // cancelling the call.
            this.AddConfigModeLinkRecordAsync(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.c354b0c7a76a1a209a3ebbb6ccfe81098 == null)) {
                this.c354b0c7a76a1a209a3ebbb6ccfe81098 = new System.Threading.SendOrPostCallback(this.OnAddConfigModeLinkRecordOperationCompleted);
            }
            // The order matches the blocking AddConfigModeLinkRecord, with no record ID.
            this.InvokeAsync("AddConfigModeLinkRecord", new object[] {
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.c354b0c7a76a1a209a3ebbb6ccfe81098, userState);
        }
        
        /// <summary>
        /// This runs on the context captured at the start of the call. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnAddConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.c5ed212f149daa2b7ff4ae51f39e1fdf1 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c5ed212f149daa2b7ff4ae51f39e1fdf1(this, new AddConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Delete sends the whole link record with nID first, in the same field order as edit.
            // A change to the order here has to be made to the parameter list as well.
            object[] results = this.Invoke("DeleteConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // The int return code is unboxed from the first slot, and a server fault throws before
            // this line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // This passes a null userState, which leaves no distinct state for identifying or
            // cancelling the call.
            this.DeleteConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.c1dbdcd391ef514b0b79d926d5e941990 == null)) {
                this.c1dbdcd391ef514b0b79d926d5e941990 = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOperationCompleted);
            }
            // The order matches the blocking DeleteConfigModeLinkRecord, with nID first.
            this.InvokeAsync("DeleteConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.c1dbdcd391ef514b0b79d926d5e941990, userState);
        }
        
        /// <summary>
        /// This runs on the context captured at the start of the call. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.c70e896bd1ec5e9a68276299f7413a958 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c70e896bd1ec5e9a68276299f7413a958(this, new DeleteConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecordOnConfigID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecordOnConfigID(int nConfigID) {
            // Only the configuration ID is sent. No record ID or field values go with it.
            object[] results = this.Invoke("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID});
            // The int return code is unboxed from the first slot, and a server fault throws before
            // this line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID) {
            // This passes a null userState, which leaves no distinct state for identifying or
            // cancelling the call.
            this.DeleteConfigModeLinkRecordOnConfigIDAsync(nConfigID, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID, object userState) {
            if ((this.c78d284b6547649640c7da567b289f132 == null)) {
                this.c78d284b6547649640c7da567b289f132 = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted);
            }
            // The configuration ID is the only value carried, and it is carried the same way as in
            // the blocking call.
            this.InvokeAsync("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID}, this.c78d284b6547649640c7da567b289f132, userState);
        }
        
        /// <summary>
        /// This runs on the context captured at the start of the call. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted(object arg) {
            if ((this.cbd09a58c08a326d1bf0c0e33f4f0530d != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.cbd09a58c08a326d1bf0c0e33f4f0530d(this, new DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // The field order is the same as for delete, and nID comes first.
            object[] results = this.Invoke("EditConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled});
            // The int return code is unboxed from the first slot, and a server fault throws before
            // this line.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // This passes a null userState, which leaves no distinct state for identifying or
            // cancelling the call.
            this.EditConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.cf69b4b90fe7f323dbb8659647f8075c0 == null)) {
                this.cf69b4b90fe7f323dbb8659647f8075c0 = new System.Threading.SendOrPostCallback(this.OnEditConfigModeLinkRecordOperationCompleted);
            }
            // The order matches the blocking EditConfigModeLinkRecord, with nID first.
            this.InvokeAsync("EditConfigModeLinkRecord", new object[] {
                        nID,
                        nConfigID,
                        nModeID,
                        nAntennaMode1ID,
                        nAntennaMode2ID,
                        nAntennaMode3ID,
                        nAntennaMode4ID,
                        nAntennaMode5ID,
                        nAntennaModeCount,
                        nFrequencyEnabled,
                        nCompassEnabled,
                        nHWHighGainEnabled}, this.cf69b4b90fe7f323dbb8659647f8075c0, userState);
        }
        
        /// <summary>
        /// This runs on the context captured at the start of the call. It does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnEditConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.c41a9170f6d3e03ca2a897020f5e30f41 != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.c41a9170f6d3e03ca2a897020f5e30f41(this, new EditConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
