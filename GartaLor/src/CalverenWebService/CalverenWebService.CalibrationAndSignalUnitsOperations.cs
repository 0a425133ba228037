/*
 * Calls a remote SOAP web service to list, look up, add, edit and delete configuration records of
 * several kinds: passive functions, calibration frequency indexes, signal units and gradient
 * methods. Each operation has a blocking form and an event-based form. The blocking form calls
 * Invoke and unpacks the returned object array. The event-based form calls InvokeAsync with a
 * SendOrPostCallback held in a field, and a private On...OperationCompleted handler turns the
 * finished call into the matching Completed event. Every operation returns the int found in the
 * first slot of the results. Operations with a ref parameter read its new value from the second
 * slot.
 */
namespace GartaLor.CalverenWebService {
    
    
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Receives the finished asynchronous EditConfigPassiveFunctionRecord call. The framework
        /// passes its InvokeCompletedEventArgs typed as object, so the argument has to be cast back
        /// before its parts can be read.
        /// </summary>
        private void OnEditConfigPassiveFunctionRecordOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome of the call is dropped without notice, and
            // that includes any Error.
            if ((this.EditConfigPassiveFunctionRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. The
                // operation-specific args type is what subscribers receive.
                this.EditConfigPassiveFunctionRecordCompleted(this, new EditConfigPassiveFunctionRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigPassiveFunctionRecords", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetAllConfigPassiveFunctionRecords(ref System.Data.DataTable dataTable) {
            // Invoke blocks until the reply arrives. The table goes out as the only argument
            // because the parameter is ref, and the order of this array must match the web
            // method's parameter order.
            object[] results = this.Invoke("GetAllConfigPassiveFunctionRecords", new object[] {
                        dataTable});
            // Slot 1 holds the table the service sent back. It is assigned to the caller's
            // variable, so other references to the table that was passed in are not updated by
            // this line.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Slot 0 is the web method's return value. The cast throws if the reply carries
            // anything other than an int there.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllConfigPassiveFunctionRecordsAsync(System.Data.DataTable dataTable) {
            // Passes a null userState, so handlers see null as UserState for calls started this
            // way.
            this.GetAllConfigPassiveFunctionRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllConfigPassiveFunctionRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // The callback is built on the first asynchronous call and kept in this field, so
            // every later call of this operation reuses the same delegate.
            if ((this.GetAllConfigPassiveFunctionRecordsOperationCompleted == null)) {
                this.GetAllConfigPassiveFunctionRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigPassiveFunctionRecordsOperationCompleted);
            }
            // InvokeAsync returns at once. The table is passed by value here, so the caller's
            // variable is never replaced. Whatever table the service returns reaches the caller
            // only through the Results handed to the completion event.
            this.InvokeAsync("GetAllConfigPassiveFunctionRecords", new object[] {
                        dataTable}, this.GetAllConfigPassiveFunctionRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllConfigPassiveFunctionRecords. It runs through the callback
        /// field set up by the asynchronous overload above.
        /// </summary>
        private void OnGetAllConfigPassiveFunctionRecordsOperationCompleted(object arg) {
            // Skips raising the event when there are no subscribers.
            if ((this.GetAllConfigPassiveFunctionRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array, which holds the return int and the returned table, is
                // handed to the typed args unchanged. Any unpacking of it happens in that args
                // type.
                this.GetAllConfigPassiveFunctionRecordsCompleted(this, new GetAllConfigPassiveFunctionRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigPassiveFunctionIDFromName", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetConfigPassiveFunctionIDFromName(string szFunction, ref int nId) {
            // nId is sent with its current value together with the name, because ref parameters go
            // out as well as come back.
            object[] results = this.Invoke("GetConfigPassiveFunctionIDFromName", new object[] {
                        szFunction,
                        nId});
            // nId is overwritten with slot 1 whatever int comes back in slot 0. For example, if
            // the caller passes nId = 0 and the reply is {0, 7}, nId becomes 7 and the method
            // returns 0.
            nId = ((int)(results[1]));
            // The int status in slot 0 is returned separately from the ID, so callers can act on
            // both values.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigPassiveFunctionIDFromNameAsync(string szFunction, int nId) {
            // Passes null as userState, so handlers cannot use UserState to tell calls started
            // through this overload apart.
            this.GetConfigPassiveFunctionIDFromNameAsync(szFunction, nId, null);
        }
        
        /// <remarks/>
        public void GetConfigPassiveFunctionIDFromNameAsync(string szFunction, int nId, object userState) {
            // Same lazy set-up as the other operations: the delegate is created once and then
            // reused for each later call.
            if ((this.GetConfigPassiveFunctionIDFromNameOperationCompleted == null)) {
                this.GetConfigPassiveFunctionIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigPassiveFunctionIDFromNameOperationCompleted);
            }
            // nId is sent by value here. The looked-up ID reaches the caller only through the
            // completion event, never through this argument.
            this.InvokeAsync("GetConfigPassiveFunctionIDFromName", new object[] {
                        szFunction,
                        nId}, this.GetConfigPassiveFunctionIDFromNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetConfigPassiveFunctionIDFromName finishes asynchronously and forwards the
        /// outcome to subscribers.
        /// </summary>
        private void OnGetConfigPassiveFunctionIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigPassiveFunctionIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object carries both the int result and the returned ID inside Results,
                // along with Error and Cancelled.
                this.GetConfigPassiveFunctionIDFromNameCompleted(this, new GetConfigPassiveFunctionIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigCalibrationFrequencyIndexRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int AddConfigCalibrationFrequencyIndexRecord(string szName, int nValue) {
            // The name and the value are sent in this order. This method has no ref parameters, so
            // only slot 0 of the reply is read.
            object[] results = this.Invoke("AddConfigCalibrationFrequencyIndexRecord", new object[] {
                        szName,
                        nValue});
            // Whatever int the service returns in slot 0 is passed straight back to the caller.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddConfigCalibrationFrequencyIndexRecordAsync(string szName, int nValue) {
            // Passes a null userState to the full overload.
            this.AddConfigCalibrationFrequencyIndexRecordAsync(szName, nValue, null);
        }
        
        /// <remarks/>
        public void AddConfigCalibrationFrequencyIndexRecordAsync(string szName, int nValue, object userState) {
            // Creates the shared callback on first use. Later calls skip this step.
            if ((this.AddConfigCalibrationFrequencyIndexRecordOperationCompleted == null)) {
                this.AddConfigCalibrationFrequencyIndexRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigCalibrationFrequencyIndexRecordOperationCompleted);
            }
            // userState travels with the call and comes back in the completion args. That lets a
            // caller with several add requests in flight match each reply to its request.
            this.InvokeAsync("AddConfigCalibrationFrequencyIndexRecord", new object[] {
                        szName,
                        nValue}, this.AddConfigCalibrationFrequencyIndexRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddConfigCalibrationFrequencyIndexRecord.
        /// </summary>
        private void OnAddConfigCalibrationFrequencyIndexRecordOperationCompleted(object arg) {
            // With no handler attached, the result and any error are discarded.
            if ((this.AddConfigCalibrationFrequencyIndexRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework args in the typed args for this operation and raises the
                // event on this proxy.
                this.AddConfigCalibrationFrequencyIndexRecordCompleted(this, new AddConfigCalibrationFrequencyIndexRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigCalibrationFrequencyIndexRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int DeleteConfigCalibrationFrequencyIndexRecord(int nID, string szName, int nValue) {
            // The delete request carries the name and the value along with nID. All three are sent
            // in this order, and what the server does with them is up to the service.
            object[] results = this.Invoke("DeleteConfigCalibrationFrequencyIndexRecord", new object[] {
                        nID,
                        szName,
                        nValue});
            // Only the int in slot 0 is returned. Nothing else is read from the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigCalibrationFrequencyIndexRecordAsync(int nID, string szName, int nValue) {
            // Passes null as userState.
            this.DeleteConfigCalibrationFrequencyIndexRecordAsync(nID, szName, nValue, null);
        }
        
        /// <remarks/>
        public void DeleteConfigCalibrationFrequencyIndexRecordAsync(int nID, string szName, int nValue, object userState) {
            // Lazy creation of the completion delegate, so every later call reuses it.
            if ((this.DeleteConfigCalibrationFrequencyIndexRecordOperationCompleted == null)) {
                this.DeleteConfigCalibrationFrequencyIndexRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigCalibrationFrequencyIndexRecordOperationCompleted);
            }
            // The three arguments must stay in the same order as in the blocking form, or the SOAP
            // parameters will be mismatched.
            this.InvokeAsync("DeleteConfigCalibrationFrequencyIndexRecord", new object[] {
                        nID,
                        szName,
                        nValue}, this.DeleteConfigCalibrationFrequencyIndexRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous DeleteConfigCalibrationFrequencyIndexRecord call finishes.
        /// </summary>
        private void OnDeleteConfigCalibrationFrequencyIndexRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigCalibrationFrequencyIndexRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on Results, Error, Cancelled and UserState unchanged.
                this.DeleteConfigCalibrationFrequencyIndexRecordCompleted(this, new DeleteConfigCalibrationFrequencyIndexRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigCalibrationFrequencyIndexRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int EditConfigCalibrationFrequencyIndexRecord(int nID, string szName, int nValue) {
            // An edit sends the same three values as a delete, nID then name then value. The SOAP
            // action decides which operation runs.
            object[] results = this.Invoke("EditConfigCalibrationFrequencyIndexRecord", new object[] {
                        nID,
                        szName,
                        nValue});
            // Returns the service's int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigCalibrationFrequencyIndexRecordAsync(int nID, string szName, int nValue) {
            // Passes a null userState.
            this.EditConfigCalibrationFrequencyIndexRecordAsync(nID, szName, nValue, null);
        }
        
        /// <remarks/>
        public void EditConfigCalibrationFrequencyIndexRecordAsync(int nID, string szName, int nValue, object userState) {
            // Creates the callback field once and reuses it on every later call.
            if ((this.EditConfigCalibrationFrequencyIndexRecordOperationCompleted == null)) {
                this.EditConfigCalibrationFrequencyIndexRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigCalibrationFrequencyIndexRecordOperationCompleted);
            }
            // Starts the call and returns without waiting. The outcome arrives through
            // EditConfigCalibrationFrequencyIndexRecordCompleted.
            this.InvokeAsync("EditConfigCalibrationFrequencyIndexRecord", new object[] {
                        nID,
                        szName,
                        nValue}, this.EditConfigCalibrationFrequencyIndexRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EditConfigCalibrationFrequencyIndexRecord.
        /// </summary>
        private void OnEditConfigCalibrationFrequencyIndexRecordOperationCompleted(object arg) {
            if ((this.EditConfigCalibrationFrequencyIndexRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event with the forwarded outcome.
                this.EditConfigCalibrationFrequencyIndexRecordCompleted(this, new EditConfigCalibrationFrequencyIndexRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigCalibrationFrequencyIndexRecords", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetAllConfigCalibrationFrequencyIndexRecords(ref System.Data.DataTable dataTable) {
            // The caller's current table is sent with the request because the parameter is ref.
            object[] results = this.Invoke("GetAllConfigCalibrationFrequencyIndexRecords", new object[] {
                        dataTable});
            // The caller's variable is reassigned to the table in slot 1. If slot 1 is null, the
            // caller ends up with null.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Slot 0 is the int result of the web method.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllConfigCalibrationFrequencyIndexRecordsAsync(System.Data.DataTable dataTable) {
            // Passes a null userState.
            this.GetAllConfigCalibrationFrequencyIndexRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllConfigCalibrationFrequencyIndexRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // Lazy set-up of the completion delegate.
            if ((this.GetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted == null)) {
                this.GetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted);
            }
            // The returned table is not written back to the argument and is available only in the
            // completion event's Results.
            this.InvokeAsync("GetAllConfigCalibrationFrequencyIndexRecords", new object[] {
                        dataTable}, this.GetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetAllConfigCalibrationFrequencyIndexRecords finishes asynchronously.
        /// </summary>
        private void OnGetAllConfigCalibrationFrequencyIndexRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigCalibrationFrequencyIndexRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results on to the typed args unchanged.
                this.GetAllConfigCalibrationFrequencyIndexRecordsCompleted(this, new GetAllConfigCalibrationFrequencyIndexRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigCalibrationFrequencyIndexIDFromName", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetConfigCalibrationFrequencyIndexIDFromName(string szName, ref int nId) {
            // The name and the current nId are both sent, because nId is a ref parameter.
            object[] results = this.Invoke("GetConfigCalibrationFrequencyIndexIDFromName", new object[] {
                        szName,
                        nId});
            // nId takes the value in slot 1 regardless of the int in slot 0. For example, a reply
            // of {0, 12} sets nId to 12 and the method returns 0.
            nId = ((int)(results[1]));
            // Returns the int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigCalibrationFrequencyIndexIDFromNameAsync(string szName, int nId) {
            // Passes a null userState.
            this.GetConfigCalibrationFrequencyIndexIDFromNameAsync(szName, nId, null);
        }
        
        /// <remarks/>
        public void GetConfigCalibrationFrequencyIndexIDFromNameAsync(string szName, int nId, object userState) {
            // The delegate is built on the first call and reused after that.
            if ((this.GetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted == null)) {
                this.GetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted);
            }
            // Sends szName and nId by value. The ID that comes back is read from the completion
            // event.
            this.InvokeAsync("GetConfigCalibrationFrequencyIndexIDFromName", new object[] {
                        szName,
                        nId}, this.GetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetConfigCalibrationFrequencyIndexIDFromName.
        /// </summary>
        private void OnGetConfigCalibrationFrequencyIndexIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigCalibrationFrequencyIndexIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event, which carries both the int result and the returned ID
                // inside Results.
                this.GetConfigCalibrationFrequencyIndexIDFromNameCompleted(this, new GetConfigCalibrationFrequencyIndexIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigSignalUnitsRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int AddConfigSignalUnitsRecord(string szUnits, int nValue) {
            // szUnits and nValue are sent in this order. There are no ref parameters, so only slot
            // 0 comes back to the caller.
            object[] results = this.Invoke("AddConfigSignalUnitsRecord", new object[] {
                        szUnits,
                        nValue});
            // Returns the service's int unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddConfigSignalUnitsRecordAsync(string szUnits, int nValue) {
            // Passes a null userState.
            this.AddConfigSignalUnitsRecordAsync(szUnits, nValue, null);
        }
        
        /// <remarks/>
        public void AddConfigSignalUnitsRecordAsync(string szUnits, int nValue, object userState) {
            // Lazy one-time creation of the completion delegate.
            if ((this.AddConfigSignalUnitsRecordOperationCompleted == null)) {
                this.AddConfigSignalUnitsRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigSignalUnitsRecordOperationCompleted);
            }
            // Returns immediately. The result is delivered later by
            // AddConfigSignalUnitsRecordCompleted.
            this.InvokeAsync("AddConfigSignalUnitsRecord", new object[] {
                        szUnits,
                        nValue}, this.AddConfigSignalUnitsRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddConfigSignalUnitsRecord.
        /// </summary>
        private void OnAddConfigSignalUnitsRecordOperationCompleted(object arg) {
            if ((this.AddConfigSignalUnitsRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome to subscribers in its typed args.
                this.AddConfigSignalUnitsRecordCompleted(this, new AddConfigSignalUnitsRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigSignalUnitsRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int DeleteConfigSignalUnitsRecord(int nID, string szUnits, int nValue) {
            // A delete sends nID, the units text and the value, in that order.
            object[] results = this.Invoke("DeleteConfigSignalUnitsRecord", new object[] {
                        nID,
                        szUnits,
                        nValue});
            // Only the int result is read from the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteConfigSignalUnitsRecordAsync(int nID, string szUnits, int nValue) {
            // Passes a null userState.
            this.DeleteConfigSignalUnitsRecordAsync(nID, szUnits, nValue, null);
        }
        
        /// <remarks/>
        public void DeleteConfigSignalUnitsRecordAsync(int nID, string szUnits, int nValue, object userState) {
            // Creates the delegate once, so each later call reuses it.
            if ((this.DeleteConfigSignalUnitsRecordOperationCompleted == null)) {
                this.DeleteConfigSignalUnitsRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigSignalUnitsRecordOperationCompleted);
            }
            // The argument order must match the blocking form.
            this.InvokeAsync("DeleteConfigSignalUnitsRecord", new object[] {
                        nID,
                        szUnits,
                        nValue}, this.DeleteConfigSignalUnitsRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when DeleteConfigSignalUnitsRecord finishes asynchronously.
        /// </summary>
        private void OnDeleteConfigSignalUnitsRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigSignalUnitsRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes on Results, Error, Cancelled and UserState unchanged.
                this.DeleteConfigSignalUnitsRecordCompleted(this, new DeleteConfigSignalUnitsRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigSignalUnitsRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int EditConfigSignalUnitsRecord(int nID, string szUnits, int nValue) {
            // Sends the same three values as the delete call. The SOAP action decides which
            // operation runs.
            object[] results = this.Invoke("EditConfigSignalUnitsRecord", new object[] {
                        nID,
                        szUnits,
                        nValue});
            // Returns slot 0 as the int result.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditConfigSignalUnitsRecordAsync(int nID, string szUnits, int nValue) {
            // Passes a null userState.
            this.EditConfigSignalUnitsRecordAsync(nID, szUnits, nValue, null);
        }
        
        /// <remarks/>
        public void EditConfigSignalUnitsRecordAsync(int nID, string szUnits, int nValue, object userState) {
            // Lazy creation of the shared callback.
            if ((this.EditConfigSignalUnitsRecordOperationCompleted == null)) {
                this.EditConfigSignalUnitsRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigSignalUnitsRecordOperationCompleted);
            }
            // Starts the edit without blocking the calling thread.
            this.InvokeAsync("EditConfigSignalUnitsRecord", new object[] {
                        nID,
                        szUnits,
                        nValue}, this.EditConfigSignalUnitsRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for EditConfigSignalUnitsRecord.
        /// </summary>
        private void OnEditConfigSignalUnitsRecordOperationCompleted(object arg) {
            if ((this.EditConfigSignalUnitsRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed completion event.
                this.EditConfigSignalUnitsRecordCompleted(this, new EditConfigSignalUnitsRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigSignalUnitsRecords", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetAllConfigSignalUnitsRecords(ref System.Data.DataTable dataTable) {
            // The current table is sent because the parameter is ref.
            object[] results = this.Invoke("GetAllConfigSignalUnitsRecords", new object[] {
                        dataTable});
            // Reassigns the caller's variable to the table returned in slot 1.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Returns the int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllConfigSignalUnitsRecordsAsync(System.Data.DataTable dataTable) {
            // Passes a null userState.
            this.GetAllConfigSignalUnitsRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllConfigSignalUnitsRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // The callback is built once and then reused.
            if ((this.GetAllConfigSignalUnitsRecordsOperationCompleted == null)) {
                this.GetAllConfigSignalUnitsRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigSignalUnitsRecordsOperationCompleted);
            }
            // The table is passed by value, so the result is reachable only through the completion
            // event.
            this.InvokeAsync("GetAllConfigSignalUnitsRecords", new object[] {
                        dataTable}, this.GetAllConfigSignalUnitsRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetAllConfigSignalUnitsRecords finishes asynchronously.
        /// </summary>
        private void OnGetAllConfigSignalUnitsRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigSignalUnitsRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands on the raw results, which contain the int and the returned table.
                this.GetAllConfigSignalUnitsRecordsCompleted(this, new GetAllConfigSignalUnitsRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigSignalUnitsIDFromName", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int GetConfigSignalUnitsIDFromName(string szUnits, ref int nId) {
            // The units text and the current nId are both sent, because nId is ref.
            object[] results = this.Invoke("GetConfigSignalUnitsIDFromName", new object[] {
                        szUnits,
                        nId});
            // nId is set from slot 1 whatever int comes back in slot 0.
            nId = ((int)(results[1]));
            // Returns the int from slot 0.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigSignalUnitsIDFromNameAsync(string szUnits, int nId) {
            // Passes a null userState.
            this.GetConfigSignalUnitsIDFromNameAsync(szUnits, nId, null);
        }
        
        /// <remarks/>
        public void GetConfigSignalUnitsIDFromNameAsync(string szUnits, int nId, object userState) {
            // Creates the completion delegate on first use.
            if ((this.GetConfigSignalUnitsIDFromNameOperationCompleted == null)) {
                this.GetConfigSignalUnitsIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigSignalUnitsIDFromNameOperationCompleted);
            }
            // The looked-up ID arrives only in the completion event's Results, never in the nId
            // argument.
            this.InvokeAsync("GetConfigSignalUnitsIDFromName", new object[] {
                        szUnits,
                        nId}, this.GetConfigSignalUnitsIDFromNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetConfigSignalUnitsIDFromName.
        /// </summary>
        private void OnGetConfigSignalUnitsIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigSignalUnitsIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the forwarded outcome.
                this.GetConfigSignalUnitsIDFromNameCompleted(this, new GetConfigSignalUnitsIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigGradientMethodRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int AddConfigGradientMethodRecord(string szMethod, int nValue) {
            // szMethod and nValue are sent in this order. Only slot 0 is read from the reply.
            object[] results = this.Invoke("AddConfigGradientMethodRecord", new object[] {
                        szMethod,
                        nValue});
            // Returns the service's int unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddConfigGradientMethodRecordAsync(string szMethod, int nValue) {
            // Passes a null userState.
            this.AddConfigGradientMethodRecordAsync(szMethod, nValue, null);
        }
        
        /// <remarks/>
        public void AddConfigGradientMethodRecordAsync(string szMethod, int nValue, object userState) {
            // Lazy one-time creation of the callback delegate.
            if ((this.AddConfigGradientMethodRecordOperationCompleted == null)) {
                this.AddConfigGradientMethodRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigGradientMethodRecordOperationCompleted);
            }
            // Returns at once. The outcome is delivered through
            // AddConfigGradientMethodRecordCompleted.
            this.InvokeAsync("AddConfigGradientMethodRecord", new object[] {
                        szMethod,
                        nValue}, this.AddConfigGradientMethodRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for AddConfigGradientMethodRecord.
        /// </summary>
        private void OnAddConfigGradientMethodRecordOperationCompleted(object arg) {
            // With no subscriber, the outcome and any error are dropped.
            if ((this.AddConfigGradientMethodRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the framework args in the typed args for this operation.
                this.AddConfigGradientMethodRecordCompleted(this, new AddConfigGradientMethodRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigGradientMethodRecord", ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, Use=System.Web.Services.Description.SoapBindingUse.Literal, ResponseNamespace="http://tempuri.org/")]
        public int DeleteConfigGradientMethodRecord(int nID, string szMethod, int nValue) {
            // A delete sends nID, the method text and the value, in that order.
            object[] results = this.Invoke("DeleteConfigGradientMethodRecord", new object[] {
                        nID,
                        szMethod,
                        nValue});
            // Only the int in slot 0 is returned.
            return ((int)(results[0]));
        }

        /// <remarks/>
        public void DeleteConfigGradientMethodRecordAsync(int nID, string szMethod, int nValue) {
            // Forwards to the four-argument overload with a null userState, so completion handlers
            // receive null as UserState for this call.
            this.DeleteConfigGradientMethodRecordAsync(nID, szMethod, nValue, null);
        }
    }
}
