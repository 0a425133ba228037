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
            // Invoke looks up the SOAP metadata by this name string, so it must equal the method's
            // own name exactly. The array is matched to the signature by position: 26 values in
            // signature order, so reordering parameters without reordering this array breaks
            // serialization. Every field is sent, not only nID, so a caller of the delete must
            // supply the whole record. A SOAP fault or transport failure comes back as an
            // exception thrown from Invoke, and no value is returned.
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
            // results[0] holds the operation's return value; it is handed back unchecked, and the
            // unboxing cast throws InvalidCastException if the reply yields anything other than an
            // int.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // Forwards with a null userState, so this call has no key that CancelAsync could use,
            // and its outcome is seen only through DeleteConfigModeRecordCompleted.
            this.DeleteConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // The delegate is built on the first async call and kept in a field, so later calls
            // reuse the same instance instead of allocating one per request.
            if ((this.DeleteConfigModeRecordOperationCompleted == null)) {
                // Binds to the private handler below, which the base class calls once the reply,
                // error or cancellation is in.
                this.DeleteConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeRecordOperationCompleted);
            }
            // The name is the synchronous method's, not this Async method's, because InvokeAsync
            // reads the SoapDocumentMethod metadata of the method with that name; the array must
            // therefore keep the same 26-value order as the synchronous call. The method returns
            // before any reply arrives, and userState travels unchanged to the completion event;
            // the base class rejects a non-null userState that a pending call is still using.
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
                        szDescription}, this.DeleteConfigModeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this callback to the synchronization context captured when
        /// InvokeAsync started, so on a UI thread the event is raised back on that thread.
        /// </summary>
        private void OnDeleteConfigModeRecordOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, an error included, so a failed async
            // delete goes unreported.
            if ((this.DeleteConfigModeRecordCompleted != null)) {
                // The cast holds because this handler is only ever passed to InvokeAsync as its
                // callback, and the base class calls it with an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array Invoke would have returned, with the int at
                // index 0; Error, Cancelled and UserState are copied across so subscribers can
                // tell failure or cancellation apart from a completed call before reading a
                // result.
                this.DeleteConfigModeRecordCompleted(this, new DeleteConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
            // Packs the same 26 values in the same order as DeleteConfigModeRecord; only the
            // operation name differs, so a change to the record's fields has to be made in both
            // signatures and in all four argument arrays of these two operations.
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
            // Returns the int at results[0] as received; its meaning is set by the service, and
            // this method raises nothing for any particular value.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // Supplies a null userState, leaving the call without a CancelAsync key and reporting
            // only through EditConfigModeRecordCompleted.
            this.EditConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }
        
        /// <remarks/>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // Same first-use creation of the callback field as the delete, kept per operation so
            // each reply reaches its own handler.
            if ((this.EditConfigModeRecordOperationCompleted == null)) {
                // Points at OnEditConfigModeRecordOperationCompleted, the only route from the base
                // class back to the EditConfigModeRecordCompleted event.
                this.EditConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeRecordOperationCompleted);
            }
            // Uses the synchronous method's name so InvokeAsync finds its SOAP metadata; the 26
            // values must stay in signature order. Nothing is returned here, and the int status
            // appears only in the completion event.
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
                        szDescription}, this.EditConfigModeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class on the captured synchronization context when the edit request
        /// finishes in any way.
        /// </summary>
        private void OnEditConfigModeRecordOperationCompleted(object arg) {
            // No subscriber means the status and any error are discarded.
            if ((this.EditConfigModeRecordCompleted != null)) {
                // Safe to cast because only InvokeAsync calls this, and it always passes
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results array, whose index 0 is the int status, together with the
                // error, cancel flag and caller's userState.
                this.EditConfigModeRecordCompleted(this, new EditConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigModeRecords(ref System.Data.DataTable dataTable) {
            // The table passed in is serialized into the request because the parameter is ref, so
            // whatever rows it holds are sent along before the reply replaces it.
            object[] results = this.Invoke("GetAllConfigModeRecords", new object[] {
                        dataTable});
            // results[1] is the ref parameter's value from the reply; it replaces the caller's
            // reference, and the table object passed in is not modified by this method, so other
            // references to it keep the old contents.
            dataTable = ((System.Data.DataTable)(results[1]));
            // The int at results[0] is returned after the table has already been swapped, so the
            // caller sees the new table even if this cast throws.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable) {
            // Unlike the blocking form, the table is taken by value: the returned table is never
            // written back to the argument and arrives only in the Results array given to
            // GetAllConfigModeRecordsCompleted, at index 1.
            this.GetAllConfigModeRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // Creates the completion callback on the first async request for all records and
            // reuses it afterwards.
            if ((this.GetAllConfigModeRecordsOperationCompleted == null)) {
                // Routes completion to OnGetAllConfigModeRecordsOperationCompleted.
                this.GetAllConfigModeRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigModeRecordsOperationCompleted);
            }
            // Sends the table under the synchronous method's name; the reply, holding both the int
            // and the new table, is delivered through the callback, not returned.
            this.InvokeAsync("GetAllConfigModeRecords", new object[] {
                        dataTable}, this.GetAllConfigModeRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the GetAllConfigModeRecords async call completes, on the context captured at
        /// the start.
        /// </summary>
        private void OnGetAllConfigModeRecordsOperationCompleted(object arg) {
            // Without a subscriber the returned table and any error are lost.
            if ((this.GetAllConfigModeRecordsCompleted != null)) {
                // The argument is always an InvokeCompletedEventArgs, since this handler is only
                // passed to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the int at index 0 and the replacement DataTable at index 1, the
                // same layout the blocking method unpacks.
                this.GetAllConfigModeRecordsCompleted(this, new GetAllConfigModeRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModeIDFromDescription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetModeIDFromDescription(string szDescription, ref int nId) {
            // nId goes on the wire alongside szDescription because it is a ref parameter; its
            // incoming value is sent even though the reply overwrites it.
            object[] results = this.Invoke("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId});
            // Assigned before results[0] is unboxed, so if that cast throws, the caller's nId
            // already holds the reply's value. For example, a reply yielding the array {0, 17}
            // sets nId to 17 and then returns 0.
            nId = ((int)(results[1]));
            // The int at results[0] is returned unchecked; the service decides what it signals,
            // for instance whether a match was found.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId) {
            // Passes a null userState; with the async form the looked-up ID is not written back to
            // any variable and must be read from the completion event.
            this.GetModeIDFromDescriptionAsync(szDescription, nId, null);
        }
        
        /// <remarks/>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId, object userState) {
            // Builds the callback for this lookup once and keeps it for later calls.
            if ((this.GetModeIDFromDescriptionOperationCompleted == null)) {
                // Ties completion to OnGetModeIDFromDescriptionOperationCompleted.
                this.GetModeIDFromDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeIDFromDescriptionOperationCompleted);
            }
            // Both values are sent in signature order under the synchronous name; the nId given
            // here is only an input, and the reply's ID lands at index 1 of the completion
            // Results.
            this.InvokeAsync("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId}, this.GetModeIDFromDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when the lookup finishes, on the synchronization context
        /// captured when it started.
        /// </summary>
        private void OnGetModeIDFromDescriptionOperationCompleted(object arg) {
            // If nobody subscribes, the looked-up ID and any error are discarded.
            if ((this.GetModeIDFromDescriptionCompleted != null)) {
                // The cast is valid because this handler only ever receives
                // InvokeCompletedEventArgs from the base class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the int at index 0 and the ID at index 1, matching what the
                // blocking method unpacks.
                this.GetModeIDFromDescriptionCompleted(this, new GetModeIDFromDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigModeLinkRecord(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Eleven values in signature order: the five antenna-mode IDs fill positions 2 to 6 of
            // the array, followed by nAntennaModeCount. The count is sent as given and is not
            // checked here against the five IDs.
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
            // The int at results[0] is passed back as received, with no interpretation by this
            // method.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Forwards with a null userState, so the add cannot be cancelled by key and reports
            // only through AddConfigModeLinkRecordCompleted.
            this.AddConfigModeLinkRecordAsync(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // Lazily creates the add-link callback on the first call and reuses it afterwards.
            if ((this.AddConfigModeLinkRecordOperationCompleted == null)) {
                // Binds the callback to OnAddConfigModeLinkRecordOperationCompleted.
                this.AddConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigModeLinkRecordOperationCompleted);
            }
            // Uses the synchronous method's name for its metadata and the same 11-value order; it
            // returns right away, and the status arrives in the event.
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
                        nHWHighGainEnabled}, this.AddConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the add-link request completes, fails or is cancelled.
        /// </summary>
        private void OnAddConfigModeLinkRecordOperationCompleted(object arg) {
            // An add whose event has no subscriber gives no sign of success or failure.
            if ((this.AddConfigModeLinkRecordCompleted != null)) {
                // Cast holds because the base class passes InvokeCompletedEventArgs to every
                // InvokeAsync callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array, with the int at index 0, plus error, cancel flag and
                // userState into the typed event arguments.
                this.AddConfigModeLinkRecordCompleted(this, new AddConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Like the mode-record delete, every field of the link record is sent, 12 values with
            // nID first and then the same 11 that the add takes, so the caller needs the whole
            // record, not just its ID.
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
            // Returns the int at results[0] unchecked; a reply of another type makes the cast
            // throw.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Supplies a null userState and otherwise passes all 12 fields through unchanged.
            this.DeleteConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // First async delete of a link record creates the callback; later calls reuse it.
            if ((this.DeleteConfigModeLinkRecordOperationCompleted == null)) {
                // Connects completion to OnDeleteConfigModeLinkRecordOperationCompleted.
                this.DeleteConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOperationCompleted);
            }
            // The 12 values keep signature order under the synchronous name so InvokeAsync can
            // serialize them against that method's parameters.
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
                        nHWHighGainEnabled}, this.DeleteConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class on the captured context when the link delete completes.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOperationCompleted(object arg) {
            // With no subscriber the outcome, error included, is dropped.
            if ((this.DeleteConfigModeLinkRecordCompleted != null)) {
                // Safe cast, as InvokeAsync always hands its callback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands on Results, Error, Cancelled and UserState; the int status is at Results
                // index 0.
                this.DeleteConfigModeLinkRecordCompleted(this, new DeleteConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecordOnConfigID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecordOnConfigID(int nConfigID) {
            // Only nConfigID is sent, unlike DeleteConfigModeLinkRecord, which needs every field
            // of a single link record; which and how many rows go is up to the service.
            object[] results = this.Invoke("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID});
            // The int at results[0] is returned as is; this method does not report how many links
            // were removed.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID) {
            // Passes a null userState, so the call is tracked without a cancel key.
            this.DeleteConfigModeLinkRecordOnConfigIDAsync(nConfigID, null);
        }
        
        /// <remarks/>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID, object userState) {
            // Creates the callback for deletes by config ID on first use.
            if ((this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted == null)) {
                // Routes completion to OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted.
                this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted);
            }
            // Single-value array under the synchronous method's name; the reply arrives through
            // the callback.
            this.InvokeAsync("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID}, this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the delete-by-config request finishes, on the context captured when it
        /// started.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted(object arg) {
            // Skips raising the event, and so loses any error, when nobody has subscribed.
            if ((this.DeleteConfigModeLinkRecordOnConfigIDCompleted != null)) {
                // Only InvokeAsync calls this, always with InvokeCompletedEventArgs, so the cast
                // cannot fail on that account.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw Results, with the int at index 0, and the error, cancel flag and
                // userState for subscribers.
                this.DeleteConfigModeLinkRecordOnConfigIDCompleted(this, new DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Same 12-value layout and order as DeleteConfigModeLinkRecord; only the operation
            // name differs, so the two must change together if the link record gains or loses a
            // field.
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
            // Returns the int at results[0] without interpreting it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Forwards every field with a null userState to the overload below.
            this.EditConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }
        
        /// <remarks/>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            // The edit-link callback is made once on first use and kept in its field.
            if ((this.EditConfigModeLinkRecordOperationCompleted == null)) {
                // Binds completion to OnEditConfigModeLinkRecordOperationCompleted.
                this.EditConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeLinkRecordOperationCompleted);
            }
            // Keeps the 12 values in signature order and uses the synchronous name for metadata;
            // the result comes only through EditConfigModeLinkRecordCompleted.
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
                        nHWHighGainEnabled}, this.EditConfigModeLinkRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called by the base class when the edit-link request ends in success, failure or
        /// cancellation.
        /// </summary>
        private void OnEditConfigModeLinkRecordOperationCompleted(object arg) {
            // An unsubscribed event means the status and any error go unseen.
            if ((this.EditConfigModeLinkRecordCompleted != null)) {
                // Cast holds because this handler receives only InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results, with the int at index 0, and the error, cancel flag and
                // userState into the typed event arguments.
                this.EditConfigModeLinkRecordCompleted(this, new EditConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
