/*
 * Client-side proxy that reaches the remote service's operations on config mode records and config
 * mode link records: delete, edit, list, look up by description, add and delete link rows. Each
 * operation comes in three forms. The blocking form sends a SOAP request through the base class's
 * Invoke and unboxes the reply. Two Async overloads queue the same request through InvokeAsync. A
 * private handler turns the finished call into the operation's Completed event. The callback
 * fields and events these methods use belong to the rest of this partial class, and each callback
 * field is created lazily on first asynchronous use.
 */
namespace GartaLor.BlackbirdWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Data;
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The SOAP action and namespaces in this attribute must match what the service publishes,
        /// because the base class builds the request envelope from this method's metadata; with
        /// Wrapped style the parameters go out as child elements of one element named after the
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // The array is matched to this method's parameters by position, so the order here must
            // follow the signature exactly. A swapped pair of ints would still serialize but would
            // reach the service under the wrong element names. The whole record is sent, not only
            // nID.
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
            // The reply's return value is always element 0. Unboxing needs a boxed int, so any
            // other type coming back throws InvalidCastException. Faults from the service surface
            // from Invoke as exceptions before this line is reached.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Convenience overload that starts the delete without a caller token; completion is
        /// reported only through DeleteConfigModeRecordCompleted.
        /// </summary>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // Passing null as userState means the completion event args carry no token for telling
            // this call apart from others of the same operation.
            this.DeleteConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }

        /// <summary>
        /// Starts the delete on the base class's asynchronous machinery and returns at once. The
        /// int result, or any error, arrives later in DeleteConfigModeRecordCompleted. userState
        /// comes back unchanged as UserState in the event args.
        /// </summary>
        public void DeleteConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // The callback is created once per proxy instance and then reused, so repeated async
            // calls do not allocate a new delegate each time.
            if ((this.DeleteConfigModeRecordOperationCompleted == null)) {
                this.DeleteConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeRecordOperationCompleted);
            }
            // Argument order must match the blocking DeleteConfigModeRecord signature, since both
            // calls are serialized against the same operation metadata.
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
        /// Runs when the queued delete finishes and receives the base class's
        /// InvokeCompletedEventArgs as a plain object. With no subscriber the outcome, including
        /// any Error, is dropped without notice.
        /// </summary>
        private void OnDeleteConfigModeRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigModeRecordCompleted != null)) {
                // This cast holds because InvokeAsync is the only caller shown that hands arg to
                // this callback, and it passes InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args type, which receives the raw Results array.
                this.DeleteConfigModeRecordCompleted(this, new DeleteConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same binding settings as the delete operation. Only the action and the wrapper element
        /// name differ, so the request body carries the same twenty-six values under a different
        /// operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeRecord(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            // The full set of record fields is sent, with nID first. The order must stay identical
            // to the parameter list for the reasons given on the delete call.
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
            // Element 0 is the service's int return value. No ref or out parameters exist here, so
            // the array holds nothing else that this method reads.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards to the userState overload with null, so only the Completed event reports the
        /// outcome.
        /// </summary>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription) {
            this.EditConfigModeRecordAsync(nID, nDspFunctionID, nPassiveFunctionID, nModeIcons, nCalibrationFrequencyIndexID, nSignalUnitsID, nGradientMethodID, dK1, nPowerSwitchID, nDepthSwitchID, dActiveFrequency, nCDEnabled, dCDRatio, nDecimation, nActiveSincOrder, nFIRBandwidth, nLOTracking, nSignalPathID, nIntermediateFrequency, nFPGAPreScalar, nWaveformID, nTransformID, nAlphanumericIndicatorID, nSoundID, nMenuOptionID, szDescription, null);
        }

        /// <summary>
        /// Non-blocking edit. The result is not returned here but delivered to
        /// EditConfigModeRecordCompleted through OnEditConfigModeRecordOperationCompleted.
        /// </summary>
        public void EditConfigModeRecordAsync(int nID, int nDspFunctionID, int nPassiveFunctionID, int nModeIcons, int nCalibrationFrequencyIndexID, int nSignalUnitsID, int nGradientMethodID, double dK1, int nPowerSwitchID, int nDepthSwitchID, double dActiveFrequency, int nCDEnabled, double dCDRatio, int nDecimation, int nActiveSincOrder, int nFIRBandwidth, int nLOTracking, int nSignalPathID, int nIntermediateFrequency, int nFPGAPreScalar, int nWaveformID, int nTransformID, int nAlphanumericIndicatorID, int nSoundID, int nMenuOptionID, string szDescription, object userState) {
            // Lazy one-time creation of the completion callback, the same pattern every async
            // method in this class uses.
            if ((this.EditConfigModeRecordOperationCompleted == null)) {
                this.EditConfigModeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeRecordOperationCompleted);
            }
            // The callback field passed here is what later routes completion into the private
            // handler below.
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
        /// Handler for the finished edit call. It fires the event only if someone subscribed;
        /// otherwise results and errors are discarded.
        /// </summary>
        private void OnEditConfigModeRecordOperationCompleted(object arg) {
            if ((this.EditConfigModeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the completion data into EditConfigModeRecordCompletedEventArgs,
                // including UserState, so handlers can match the reply to the call that started
                // it.
                this.EditConfigModeRecordCompleted(this, new EditConfigModeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Because dataTable is a ref parameter, the service's response carries it back as a second
        /// value after the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigModeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllConfigModeRecords(ref System.Data.DataTable dataTable) {
            // The caller's current table is serialized into the request as well, so whatever it
            // holds is sent to the service.
            object[] results = this.Invoke("GetAllConfigModeRecords", new object[] {
                        dataTable});
            // results[1] is the ref parameter's new value. Assigning it replaces the caller's
            // variable with the table from the reply rather than filling the original instance, so
            // other references to the old table do not see the data.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Index 0 is still the return value even when ref parameters follow it. Reading these
            // two indexes in the other order would fail the casts.
            return ((int)(results[0]));
        }

        /// <summary>
        /// The async form takes the table by value: the caller's variable is never replaced, and
        /// any returned table is available only inside the Results handed to the completion event
        /// args.
        /// </summary>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigModeRecordsAsync(dataTable, null);
        }

        /// <summary>
        /// Queues the list call. Both the int status and the returned DataTable reach
        /// GetAllConfigModeRecordsCompleted through the raw Results array.
        /// </summary>
        public void GetAllConfigModeRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigModeRecordsOperationCompleted == null)) {
                this.GetAllConfigModeRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigModeRecordsOperationCompleted);
            }
            // The single-element array mirrors the blocking call's request. The reply array will
            // still hold two elements, return value then table.
            this.InvokeAsync("GetAllConfigModeRecords", new object[] {
                        dataTable}, this.GetAllConfigModeRecordsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises GetAllConfigModeRecordsCompleted if anyone listens. Unpacking the returned table
        /// from Results is left to the event args type.
        /// </summary>
        private void OnGetAllConfigModeRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigModeRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigModeRecordsCompleted(this, new GetAllConfigModeRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// nId is ref, so the service receives the caller's value and sends back a replacement. The
        /// lookup result is read from nId, while the method's return value is a separate int.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetModeIDFromDescription", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetModeIDFromDescription(string szDescription, ref int nId) {
            // szDescription and the incoming nId are both sent; a null description is passed
            // through to the serializer as is.
            object[] results = this.Invoke("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId});
            // results[1] is the ref value echoed back, for example a caller passing 0 gets nId set
            // to whatever the reply carries. It must be unboxed as int or the cast throws.
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }

        /// <summary>
        /// The id goes in by value here, so the looked-up id never flows back into the caller's
        /// variable and must be read from the completion event args.
        /// </summary>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId) {
            this.GetModeIDFromDescriptionAsync(szDescription, nId, null);
        }

        /// <summary>
        /// Non-blocking lookup. The return int and the replacement nId both ride in the Results of
        /// GetModeIDFromDescriptionCompleted.
        /// </summary>
        public void GetModeIDFromDescriptionAsync(string szDescription, int nId, object userState) {
            if ((this.GetModeIDFromDescriptionOperationCompleted == null)) {
                this.GetModeIDFromDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetModeIDFromDescriptionOperationCompleted);
            }
            // Same argument order as the blocking form, description first then id, since both
            // calls use the same operation metadata.
            this.InvokeAsync("GetModeIDFromDescription", new object[] {
                        szDescription,
                        nId}, this.GetModeIDFromDescriptionOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the finished lookup to GetModeIDFromDescriptionCompleted when subscribed.
        /// Results holds the return value at 0 and nId at 1.
        /// </summary>
        private void OnGetModeIDFromDescriptionOperationCompleted(object arg) {
            if ((this.GetModeIDFromDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetModeIDFromDescriptionCompleted(this, new GetModeIDFromDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Adds a link row that ties a config to a mode and up to five antenna modes. No record id
        /// is sent, unlike the edit and delete link operations below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddConfigModeLinkRecord(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Eleven values in signature order. nAntennaModeCount is sent as given and is not
            // checked here against how many of the five antenna ids are filled.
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
            // Only a single int comes back; this method exposes no id of the new row beyond that
            // return value.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the add with no caller token and reports only through
        /// AddConfigModeLinkRecordCompleted.
        /// </summary>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.AddConfigModeLinkRecordAsync(nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }

        /// <summary>
        /// Queues the add and returns at once. The int return value arrives in
        /// AddConfigModeLinkRecordCompleted along with UserState.
        /// </summary>
        public void AddConfigModeLinkRecordAsync(int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.AddConfigModeLinkRecordOperationCompleted == null)) {
                this.AddConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigModeLinkRecordOperationCompleted);
            }
            // Same eleven values in the same order as the blocking add, followed by the lazily
            // created completion callback.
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
        /// Raises AddConfigModeLinkRecordCompleted for subscribers. With none, the outcome and any
        /// Error are dropped.
        /// </summary>
        private void OnAddConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.AddConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigModeLinkRecordCompleted(this, new AddConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Like DeleteConfigModeRecord, this sends every field of the link row, with nID first,
        /// rather than the id alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // Twelve values matched by position to the parameters. nID leads and the rest follow
            // the add operation's order.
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
            // The service's int reply is read from element 0 and unboxed.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Overload without a caller token, forwarding null as userState.
        /// </summary>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.DeleteConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }

        /// <summary>
        /// Non-blocking link delete. The result reaches DeleteConfigModeLinkRecordCompleted through
        /// the private handler below.
        /// </summary>
        public void DeleteConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.DeleteConfigModeLinkRecordOperationCompleted == null)) {
                this.DeleteConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOperationCompleted);
            }
            // Argument order must stay identical to the blocking DeleteConfigModeLinkRecord
            // signature.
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
        /// Handler for the finished link delete. It copies completion data into
        /// DeleteConfigModeLinkRecordCompletedEventArgs when the event has subscribers.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigModeLinkRecordCompleted(this, new DeleteConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes link rows by config id alone, the only link operation shown that takes a single
        /// key instead of a full row.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigModeLinkRecordOnConfigID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteConfigModeLinkRecordOnConfigID(int nConfigID) {
            // Only nConfigID is sent. Which rows match is decided by the service.
            object[] results = this.Invoke("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID});
            // The int result is element 0. No ref values come back.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Starts the bulk delete without a caller token.
        /// </summary>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID) {
            this.DeleteConfigModeLinkRecordOnConfigIDAsync(nConfigID, null);
        }

        /// <summary>
        /// Queues the delete by config id. The reply goes to
        /// DeleteConfigModeLinkRecordOnConfigIDCompleted with the supplied userState.
        /// </summary>
        public void DeleteConfigModeLinkRecordOnConfigIDAsync(int nConfigID, object userState) {
            if ((this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted == null)) {
                this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted);
            }
            // Single-element request, matching the blocking call, plus the callback created above.
            this.InvokeAsync("DeleteConfigModeLinkRecordOnConfigID", new object[] {
                        nConfigID}, this.DeleteConfigModeLinkRecordOnConfigIDOperationCompleted, userState);
        }

        /// <summary>
        /// Raises DeleteConfigModeLinkRecordOnConfigIDCompleted only if subscribed; the cast relies
        /// on InvokeAsync supplying InvokeCompletedEventArgs.
        /// </summary>
        private void OnDeleteConfigModeLinkRecordOnConfigIDOperationCompleted(object arg) {
            if ((this.DeleteConfigModeLinkRecordOnConfigIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigModeLinkRecordOnConfigIDCompleted(this, new DeleteConfigModeLinkRecordOnConfigIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Updates a link row. nID comes first, followed by the same eleven fields that
        /// AddConfigModeLinkRecord takes, in the same order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigModeLinkRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditConfigModeLinkRecord(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            // The positional order here must match the signature; mixing up the antenna id slots
            // would store them under different fields without any error.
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
            // The int reply at element 0 is the only value read back.
            return ((int)(results[0]));
        }

        /// <summary>
        /// Forwards with null userState, so the completion args carry no token.
        /// </summary>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled) {
            this.EditConfigModeLinkRecordAsync(nID, nConfigID, nModeID, nAntennaMode1ID, nAntennaMode2ID, nAntennaMode3ID, nAntennaMode4ID, nAntennaMode5ID, nAntennaModeCount, nFrequencyEnabled, nCompassEnabled, nHWHighGainEnabled, null);
        }

        /// <summary>
        /// Non-blocking link edit, reported through EditConfigModeLinkRecordCompleted once the base
        /// class finishes the call.
        /// </summary>
        public void EditConfigModeLinkRecordAsync(int nID, int nConfigID, int nModeID, int nAntennaMode1ID, int nAntennaMode2ID, int nAntennaMode3ID, int nAntennaMode4ID, int nAntennaMode5ID, int nAntennaModeCount, int nFrequencyEnabled, int nCompassEnabled, int nHWHighGainEnabled, object userState) {
            if ((this.EditConfigModeLinkRecordOperationCompleted == null)) {
                this.EditConfigModeLinkRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigModeLinkRecordOperationCompleted);
            }
            // Same twelve values as the blocking edit, followed by the lazily created callback and
            // the caller's userState.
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
        /// Last completion handler: it turns the raw InvokeCompletedEventArgs into
        /// EditConfigModeLinkRecordCompletedEventArgs and raises the event when a handler is
        /// attached.
        /// </summary>
        private void OnEditConfigModeLinkRecordOperationCompleted(object arg) {
            if ((this.EditConfigModeLinkRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigModeLinkRecordCompleted(this, new EditConfigModeLinkRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
