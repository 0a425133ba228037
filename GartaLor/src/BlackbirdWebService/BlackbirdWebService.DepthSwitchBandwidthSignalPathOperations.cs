/*
 * Gives callers blocking and event-based asynchronous access to the SOAP operations that add,
 * delete, edit, list and look up depth-switch, FIR-bandwidth and signal-path configuration
 * records, as members of the partial SoapHttpClientProtocol proxy. Most operations have four
 * pieces: a blocking method that calls Invoke and unpacks the result array, a short Async overload
 * that forwards a null userState, a full Async overload that lazily caches a SendOrPostCallback
 * and calls InvokeAsync, and a private handler that raises the matching Completed event. The
 * operation name passed to Invoke and InvokeAsync comes from casting the result of a lookup call
 * with a fixed number, and the blocking and async forms of one operation pass the same number.
 * Warning 1591 for missing XML documentation is turned off here and turned back on after the
 * namespace.
 */
#pragma warning disable 1591

namespace GartaLor.BlackbirdWebService {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts the add-depth-switch call without blocking; the int status is not returned here
        /// but arrives later through AddConfigDepthSwitchRecordCompleted, with any server or
        /// transport failure reported in the event args rather than thrown.
        /// </summary>
        public void AddConfigDepthSwitchRecordAsync(string szSwitch, int nValue, object userState) {
            // The callback delegate is created on the first call only and kept in this field, so
            // every later call of this operation reuses one delegate instance.
            if ((this.AddConfigDepthSwitchRecordOperationCompleted == null)) {
                this.AddConfigDepthSwitchRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigDepthSwitchRecordOperationCompleted);
            }
            // The returned object is cast to string below and used as the operation name; the
            // blocking and async paths of an operation must pass the same number to reach the same
            // server method.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52377);
            // Argument order must match the server method's parameter order: switch name first,
            // then value.
            object[] temp3 = new object[2];
            temp3[0] = szSwitch;
            temp3[1] = nValue;
            // InvokeAsync returns at once and later runs the cached callback through the
            // synchronization context captured at this point, so in a UI app the handler runs on
            // the calling UI thread.
            this.InvokeAsync(((string)(temp2)), temp3, this.AddConfigDepthSwitchRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync produces when the call finishes,
        /// whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnAddConfigDepthSwitchRecordOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped without notice.
            if ((this.AddConfigDepthSwitchRecordCompleted != null)) {
                // The cast holds because InvokeAsync always hands an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a caller can
                // match the event to the userState it passed in.
                this.AddConfigDepthSwitchRecordCompleted(this, new AddConfigDepthSwitchRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the request as a document-literal SOAP message whose parameters are wrapped in an
        /// element named after the operation, in the namespace given here; the server must use the
        /// same binding or the request will not be recognized.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigDepthSwitchRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int DeleteConfigDepthSwitchRecord(int nID, string szSwitch, int nValue) {
            // Same number as the async delete below, so both reach one server operation.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52430);
            // Invoke blocks until the response arrives and throws a SoapException if the server
            // answers with a fault, so callers see failures as exceptions here but as Error in the
            // async path.
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szSwitch,
                        nValue});
            // The first result slot holds the server's return value; a missing or non-int value
            // makes this cast throw.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Convenience form for callers that need no userState to tell calls apart.
        /// </summary>
        public void DeleteConfigDepthSwitchRecordAsync(int nID, string szSwitch, int nValue) {
            this.DeleteConfigDepthSwitchRecordAsync(nID, szSwitch, nValue, null);
        }
        
        /// <summary>
        /// Queues a delete by id, name and value; the status comes back only through
        /// DeleteConfigDepthSwitchRecordCompleted.
        /// </summary>
        public void DeleteConfigDepthSwitchRecordAsync(int nID, string szSwitch, int nValue, object userState) {
            // Lazy creation, so no delegate is allocated for operations that are never called
            // asynchronously.
            if ((this.DeleteConfigDepthSwitchRecordOperationCompleted == null)) {
                this.DeleteConfigDepthSwitchRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigDepthSwitchRecordOperationCompleted);
            }
            // Must stay equal to the number used in the blocking delete, or the two forms would
            // target different operations.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52430);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szSwitch;
            temp3[2] = nValue;
            // The three-element array is sent in the order id, switch, value, matching the
            // blocking call.
            this.InvokeAsync(((string)(temp2)), temp3, this.DeleteConfigDepthSwitchRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data into the delete-specific event args and raises the
        /// event.
        /// </summary>
        private void OnDeleteConfigDepthSwitchRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigDepthSwitchRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigDepthSwitchRecordCompleted(this, new DeleteConfigDepthSwitchRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Edit uses the same wrapped, literal SOAP binding as the other operations, under its own
        /// action name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigDepthSwitchRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int EditConfigDepthSwitchRecord(int nID, string szSwitch, int nValue) {
            // Lookup number shared with the async edit.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52489);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szSwitch,
                        nValue});
            // Returns the server's int status; any SOAP fault was already thrown by Invoke.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void EditConfigDepthSwitchRecordAsync(int nID, string szSwitch, int nValue) {
            this.EditConfigDepthSwitchRecordAsync(nID, szSwitch, nValue, null);
        }
        
        /// <summary>
        /// Starts an edit of the record with id nID; the outcome is reported through
        /// EditConfigDepthSwitchRecordCompleted.
        /// </summary>
        public void EditConfigDepthSwitchRecordAsync(int nID, string szSwitch, int nValue, object userState) {
            if ((this.EditConfigDepthSwitchRecordOperationCompleted == null)) {
                this.EditConfigDepthSwitchRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigDepthSwitchRecordOperationCompleted);
            }
            // Same lookup number as the blocking edit.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52489);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szSwitch;
            temp3[2] = nValue;
            // Argument order id, switch, value must match the blocking edit and the server method.
            this.InvokeAsync(((string)(temp2)), temp3, this.EditConfigDepthSwitchRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises EditConfigDepthSwitchRecordCompleted only if someone has subscribed.
        /// </summary>
        private void OnEditConfigDepthSwitchRecordOperationCompleted(object arg) {
            if ((this.EditConfigDepthSwitchRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigDepthSwitchRecordCompleted(this, new EditConfigDepthSwitchRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation that fills a table with all depth-switch records and returns a status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigDepthSwitchRecords", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetAllConfigDepthSwitchRecords(ref System.Data.DataTable dataTable) {
            // Shared with GetAllConfigDepthSwitchRecordsAsync.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52544);
            // The current table is sent as the single argument because the parameter is ref, so
            // the server receives it and may return a changed copy.
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        dataTable});
            // For a ref parameter the result array puts the return value first and the ref value
            // second, so slot 1 replaces the caller's table with the one from the response.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Status from slot 0; the table was already written back before this line.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetAllConfigDepthSwitchRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigDepthSwitchRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// The table is passed by value here, so the returned table is not written back to the
        /// caller; it arrives in the Results array given to the Completed event args.
        /// </summary>
        public void GetAllConfigDepthSwitchRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigDepthSwitchRecordsOperationCompleted == null)) {
                this.GetAllConfigDepthSwitchRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigDepthSwitchRecordsOperationCompleted);
            }
            // Same number as the blocking GetAll.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52544);
            object[] temp3 = new object[1];
            temp3[0] = dataTable;
            // One-element argument array holding the table the caller supplied.
            this.InvokeAsync(((string)(temp2)), temp3, this.GetAllConfigDepthSwitchRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion data, including the returned table in Results, into
        /// GetAllConfigDepthSwitchRecordsCompletedEventArgs.
        /// </summary>
        private void OnGetAllConfigDepthSwitchRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigDepthSwitchRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigDepthSwitchRecordsCompleted(this, new GetAllConfigDepthSwitchRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a depth-switch record id by its name and returns a status alongside the id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigDepthSwitchIDFromName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetConfigDepthSwitchIDFromName(string szSwitch, ref int nId) {
            // Lookup number shared with the async form.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52605);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        szSwitch,
                        nId});
            // The ref id is overwritten from slot 1; for example, if nId is 0 on entry and the
            // response array is {status, 7}, nId becomes 7. The name is not a ref parameter and is
            // not echoed back.
            nId = ((int)(results[1]));
            // Status from slot 0, read after the id has been updated.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; nId is by value, so its starting value is only sent,
        /// never updated here.
        /// </summary>
        public void GetConfigDepthSwitchIDFromNameAsync(string szSwitch, int nId) {
            this.GetConfigDepthSwitchIDFromNameAsync(szSwitch, nId, null);
        }
        
        /// <summary>
        /// Starts the name-to-id lookup; the found id comes back in the Completed event's Results,
        /// not in nId.
        /// </summary>
        public void GetConfigDepthSwitchIDFromNameAsync(string szSwitch, int nId, object userState) {
            if ((this.GetConfigDepthSwitchIDFromNameOperationCompleted == null)) {
                this.GetConfigDepthSwitchIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigDepthSwitchIDFromNameOperationCompleted);
            }
            // Same number as the blocking lookup.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52605);
            object[] temp3 = new object[2];
            temp3[0] = szSwitch;
            temp3[1] = nId;
            // Sends name then starting id, the same order as the blocking lookup.
            this.InvokeAsync(((string)(temp2)), temp3, this.GetConfigDepthSwitchIDFromNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetConfigDepthSwitchIDFromNameCompleted with the status and returned id in
        /// Results.
        /// </summary>
        private void OnGetConfigDepthSwitchIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigDepthSwitchIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigDepthSwitchIDFromNameCompleted(this, new GetConfigDepthSwitchIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the FIR-bandwidth operations, which mirror the depth-switch ones with a
        /// bandwidth name in place of the switch name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigFIRBandwidthRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int AddConfigFIRBandwidthRecord(string szBandwidth, int nValue) {
            // Shared with AddConfigFIRBandwidthRecordAsync.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52666);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        szBandwidth,
                        nValue});
            // Returns the int status from the first result slot.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void AddConfigFIRBandwidthRecordAsync(string szBandwidth, int nValue) {
            this.AddConfigFIRBandwidthRecordAsync(szBandwidth, nValue, null);
        }
        
        /// <summary>
        /// Starts an add of a bandwidth record; the status arrives through
        /// AddConfigFIRBandwidthRecordCompleted.
        /// </summary>
        public void AddConfigFIRBandwidthRecordAsync(string szBandwidth, int nValue, object userState) {
            if ((this.AddConfigFIRBandwidthRecordOperationCompleted == null)) {
                this.AddConfigFIRBandwidthRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigFIRBandwidthRecordOperationCompleted);
            }
            // Same lookup number as the blocking add.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52666);
            object[] temp3 = new object[2];
            temp3[0] = szBandwidth;
            temp3[1] = nValue;
            // Arguments go in the order bandwidth name, value.
            this.InvokeAsync(((string)(temp2)), temp3, this.AddConfigFIRBandwidthRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the add result to subscribers, or drops it if there are none.
        /// </summary>
        private void OnAddConfigFIRBandwidthRecordOperationCompleted(object arg) {
            if ((this.AddConfigFIRBandwidthRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigFIRBandwidthRecordCompleted(this, new AddConfigFIRBandwidthRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a bandwidth record; id, name and value are all sent to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigFIRBandwidthRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int DeleteConfigFIRBandwidthRecord(int nID, string szBandwidth, int nValue) {
            // Lookup number shared with the async delete.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52721);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szBandwidth,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void DeleteConfigFIRBandwidthRecordAsync(int nID, string szBandwidth, int nValue) {
            this.DeleteConfigFIRBandwidthRecordAsync(nID, szBandwidth, nValue, null);
        }
        
        /// <summary>
        /// Starts the delete without blocking; failures show up as Error in the event args.
        /// </summary>
        public void DeleteConfigFIRBandwidthRecordAsync(int nID, string szBandwidth, int nValue, object userState) {
            if ((this.DeleteConfigFIRBandwidthRecordOperationCompleted == null)) {
                this.DeleteConfigFIRBandwidthRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigFIRBandwidthRecordOperationCompleted);
            }
            // Must match the number in the blocking delete.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52721);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szBandwidth;
            temp3[2] = nValue;
            this.InvokeAsync(((string)(temp2)), temp3, this.DeleteConfigFIRBandwidthRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteConfigFIRBandwidthRecordCompleted when it has subscribers.
        /// </summary>
        private void OnDeleteConfigFIRBandwidthRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigFIRBandwidthRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigFIRBandwidthRecordCompleted(this, new DeleteConfigFIRBandwidthRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Edits a bandwidth record identified by nID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigFIRBandwidthRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int EditConfigFIRBandwidthRecord(int nID, string szBandwidth, int nValue) {
            // Shared with EditConfigFIRBandwidthRecordAsync.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52782);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szBandwidth,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void EditConfigFIRBandwidthRecordAsync(int nID, string szBandwidth, int nValue) {
            this.EditConfigFIRBandwidthRecordAsync(nID, szBandwidth, nValue, null);
        }
        
        /// <summary>
        /// Starts the edit; the outcome comes through EditConfigFIRBandwidthRecordCompleted.
        /// </summary>
        public void EditConfigFIRBandwidthRecordAsync(int nID, string szBandwidth, int nValue, object userState) {
            if ((this.EditConfigFIRBandwidthRecordOperationCompleted == null)) {
                this.EditConfigFIRBandwidthRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigFIRBandwidthRecordOperationCompleted);
            }
            // Same number as the blocking edit.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52782);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szBandwidth;
            temp3[2] = nValue;
            this.InvokeAsync(((string)(temp2)), temp3, this.EditConfigFIRBandwidthRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps and raises the edit completion.
        /// </summary>
        private void OnEditConfigFIRBandwidthRecordOperationCompleted(object arg) {
            if ((this.EditConfigFIRBandwidthRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigFIRBandwidthRecordCompleted(this, new EditConfigFIRBandwidthRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a status and, through the ref table, all FIR-bandwidth records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigFIRBandwidthRecords", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetAllConfigFIRBandwidthRecords(ref System.Data.DataTable dataTable) {
            // Shared with the async GetAll.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52839);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        dataTable});
            // Slot 1 holds the returned table, which replaces the caller's reference.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetAllConfigFIRBandwidthRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigFIRBandwidthRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// The table arrives only through the Completed event, since the parameter is by value.
        /// </summary>
        public void GetAllConfigFIRBandwidthRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigFIRBandwidthRecordsOperationCompleted == null)) {
                this.GetAllConfigFIRBandwidthRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigFIRBandwidthRecordsOperationCompleted);
            }
            // Same number as the blocking GetAll.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52839);
            object[] temp3 = new object[1];
            temp3[0] = dataTable;
            this.InvokeAsync(((string)(temp2)), temp3, this.GetAllConfigFIRBandwidthRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllConfigFIRBandwidthRecordsCompleted with the returned table inside Results.
        /// </summary>
        private void OnGetAllConfigFIRBandwidthRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigFIRBandwidthRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigFIRBandwidthRecordsCompleted(this, new GetAllConfigFIRBandwidthRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a bandwidth record id from its name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigFIRBandwidthIDFromName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetConfigFIRBandwidthIDFromName(string szBandwidth, ref int nId) {
            // Lookup number shared with the async form.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52902);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        szBandwidth,
                        nId});
            // Slot 1 carries the id from the server and overwrites the caller's nId.
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; nId is sent but not updated.
        /// </summary>
        public void GetConfigFIRBandwidthIDFromNameAsync(string szBandwidth, int nId) {
            this.GetConfigFIRBandwidthIDFromNameAsync(szBandwidth, nId, null);
        }
        
        /// <summary>
        /// Starts the lookup; the id is read from the Completed event's Results.
        /// </summary>
        public void GetConfigFIRBandwidthIDFromNameAsync(string szBandwidth, int nId, object userState) {
            if ((this.GetConfigFIRBandwidthIDFromNameOperationCompleted == null)) {
                this.GetConfigFIRBandwidthIDFromNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigFIRBandwidthIDFromNameOperationCompleted);
            }
            // Same number as the blocking lookup.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52902);
            object[] temp3 = new object[2];
            temp3[0] = szBandwidth;
            temp3[1] = nId;
            this.InvokeAsync(((string)(temp2)), temp3, this.GetConfigFIRBandwidthIDFromNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetConfigFIRBandwidthIDFromNameCompleted with the status and id.
        /// </summary>
        private void OnGetConfigFIRBandwidthIDFromNameOperationCompleted(object arg) {
            if ((this.GetConfigFIRBandwidthIDFromNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigFIRBandwidthIDFromNameCompleted(this, new GetConfigFIRBandwidthIDFromNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the signal-path operations, which follow the same pattern with a signal name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddConfigSignalPathRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int AddConfigSignalPathRecord(string szSignal, int nValue) {
            // Shared with AddConfigSignalPathRecordAsync.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52965);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        szSignal,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void AddConfigSignalPathRecordAsync(string szSignal, int nValue) {
            this.AddConfigSignalPathRecordAsync(szSignal, nValue, null);
        }
        
        /// <summary>
        /// Starts an add of a signal-path record; the status comes through
        /// AddConfigSignalPathRecordCompleted.
        /// </summary>
        public void AddConfigSignalPathRecordAsync(string szSignal, int nValue, object userState) {
            if ((this.AddConfigSignalPathRecordOperationCompleted == null)) {
                this.AddConfigSignalPathRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConfigSignalPathRecordOperationCompleted);
            }
            // Same lookup number as the blocking add.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(52965);
            object[] temp3 = new object[2];
            temp3[0] = szSignal;
            temp3[1] = nValue;
            this.InvokeAsync(((string)(temp2)), temp3, this.AddConfigSignalPathRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the add event only when it has subscribers.
        /// </summary>
        private void OnAddConfigSignalPathRecordOperationCompleted(object arg) {
            if ((this.AddConfigSignalPathRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddConfigSignalPathRecordCompleted(this, new AddConfigSignalPathRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a signal-path record; id, signal name and value are all sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteConfigSignalPathRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int DeleteConfigSignalPathRecord(int nID, string szSignal, int nValue) {
            // Lookup number shared with the async delete.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53016);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szSignal,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void DeleteConfigSignalPathRecordAsync(int nID, string szSignal, int nValue) {
            this.DeleteConfigSignalPathRecordAsync(nID, szSignal, nValue, null);
        }
        
        /// <summary>
        /// Starts the delete; failures are reported as Error in the event args.
        /// </summary>
        public void DeleteConfigSignalPathRecordAsync(int nID, string szSignal, int nValue, object userState) {
            if ((this.DeleteConfigSignalPathRecordOperationCompleted == null)) {
                this.DeleteConfigSignalPathRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteConfigSignalPathRecordOperationCompleted);
            }
            // Must stay equal to the blocking delete's number.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53016);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szSignal;
            temp3[2] = nValue;
            this.InvokeAsync(((string)(temp2)), temp3, this.DeleteConfigSignalPathRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteConfigSignalPathRecordCompleted.
        /// </summary>
        private void OnDeleteConfigSignalPathRecordOperationCompleted(object arg) {
            if ((this.DeleteConfigSignalPathRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteConfigSignalPathRecordCompleted(this, new DeleteConfigSignalPathRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Edits the signal-path record with id nID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditConfigSignalPathRecord", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int EditConfigSignalPathRecord(int nID, string szSignal, int nValue) {
            // Shared with EditConfigSignalPathRecordAsync.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53073);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        nID,
                        szSignal,
                        nValue});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void EditConfigSignalPathRecordAsync(int nID, string szSignal, int nValue) {
            this.EditConfigSignalPathRecordAsync(nID, szSignal, nValue, null);
        }
        
        /// <summary>
        /// Starts the edit; the outcome comes through EditConfigSignalPathRecordCompleted.
        /// </summary>
        public void EditConfigSignalPathRecordAsync(int nID, string szSignal, int nValue, object userState) {
            if ((this.EditConfigSignalPathRecordOperationCompleted == null)) {
                this.EditConfigSignalPathRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditConfigSignalPathRecordOperationCompleted);
            }
            // Same number as the blocking edit.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53073);
            object[] temp3 = new object[3];
            temp3[0] = nID;
            temp3[1] = szSignal;
            temp3[2] = nValue;
            this.InvokeAsync(((string)(temp2)), temp3, this.EditConfigSignalPathRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps and raises the edit completion.
        /// </summary>
        private void OnEditConfigSignalPathRecordOperationCompleted(object arg) {
            if ((this.EditConfigSignalPathRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditConfigSignalPathRecordCompleted(this, new EditConfigSignalPathRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a status and, through the ref table, all signal-path records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllConfigSignalPathRecords", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetAllConfigSignalPathRecords(ref System.Data.DataTable dataTable) {
            // Shared with the async GetAll.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53126);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        dataTable});
            // The returned table in slot 1 replaces the caller's reference.
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetAllConfigSignalPathRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllConfigSignalPathRecordsAsync(dataTable, null);
        }
        
        /// <summary>
        /// The table is sent but not written back; the result appears in the Completed event's
        /// Results.
        /// </summary>
        public void GetAllConfigSignalPathRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllConfigSignalPathRecordsOperationCompleted == null)) {
                this.GetAllConfigSignalPathRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllConfigSignalPathRecordsOperationCompleted);
            }
            // Same number as the blocking GetAll.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53126);
            object[] temp3 = new object[1];
            temp3[0] = dataTable;
            this.InvokeAsync(((string)(temp2)), temp3, this.GetAllConfigSignalPathRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllConfigSignalPathRecordsCompleted with the table in Results.
        /// </summary>
        private void OnGetAllConfigSignalPathRecordsOperationCompleted(object arg) {
            if ((this.GetAllConfigSignalPathRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllConfigSignalPathRecordsCompleted(this, new GetAllConfigSignalPathRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a signal-path record id from its name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetConfigSignalPathIDFromName", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped, ResponseNamespace="http://tempuri.org/", RequestNamespace="http://tempuri.org/")]
        public int GetConfigSignalPathIDFromName(string szSignal, ref int nId) {
            // The lookup number used for this operation.
            Object temp2 = A.cb762bebe72e4fc8ef1840ecb0f3cf9d8.cf010d44ab0c4053504b27eaf10068678(53185);
            object[] results = this.Invoke(((string)(temp2)), new object[] {
                        szSignal,
                        nId});
            // Slot 1 is the id returned by the server; it overwrites nId before the status is
            // returned.
            nId = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the four-argument overload with a null userState; nId is sent by value and
        /// the found id is not written back here.
        /// </summary>
        public void GetConfigSignalPathIDFromNameAsync(string szSignal, int nId) {
            this.GetConfigSignalPathIDFromNameAsync(szSignal, nId, null);
        }
    }
}

#pragma warning restore 1591
