/*
 * Client-side proxy operations call a SOAP service to read system records, to add, edit, delete
 * and read upgrade records, and to add, edit and delete user records. Each synchronous method
 * packs its arguments into an object array and blocks in Invoke. It then unpacks the reply array,
 * where slot 0 holds the integer result and later slots hold ref parameters in declaration order.
 * Each asynchronous method builds one cached SendOrPostCallback per operation on first use and
 * starts InvokeAsync. On completion, a private handler raises the operation's typed Completed
 * event, which must have a subscriber by then or the outcome goes unreported.
 */
#pragma warning disable 1591

namespace GartaLor.CalverenWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class CalverenWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetSystemRecordAsync(string szName, string szValue, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in this
            // field, so later calls on the same proxy instance reuse it instead of allocating a
            // new delegate each time.
            if ((this.GetSystemRecordOperationCompleted == null)) {
                this.GetSystemRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSystemRecordOperationCompleted);
            }
            // InvokeAsync returns at once and the reply arrives later through the callback. The
            // userState object travels with the call and comes back unchanged in the completed
            // event, which is how a caller with several GetSystemRecord calls in flight tells
            // their outcomes apart. It can also be given to CancelAsync.
            this.InvokeAsync("GetSystemRecord", new object[] {
                        szName,
                        szValue}, this.GetSystemRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, successfully, with an error or cancelled. The base
        /// class posts it through the synchronization context captured when the call started, so
        /// under a UI context it runs on the UI thread.
        /// </summary>
        private void OnGetSystemRecordOperationCompleted(object arg) {
            // With no subscriber attached at this moment, the result and any error from the call
            // are not reported anywhere.
            if ((this.GetSystemRecordCompleted != null)) {
                // The argument is the completion object the base class built for this call; it
                // carries the raw results array, the exception, the cancel flag and the user
                // state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four parts are passed unchanged into the operation's typed event arguments,
                // with this proxy as sender.
                this.GetSystemRecordCompleted(this, new GetSystemRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllSystemRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllSystemRecords(ref System.Data.DataTable dataTable) {
            // Invoke sends the current table as the request value of the ref parameter and blocks
            // until the reply arrives. A SOAP fault or transport failure surfaces here as an
            // exception rather than as a return code.
            object[] results = this.Invoke("GetAllSystemRecords", new object[] {
                        dataTable});
            // Slot 1 is the ref parameter's reply value, so after the call the caller's variable
            // refers to the table built from the response, not to the one that was passed in.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Slot 0 is the service's integer return value; this method passes it on without
            // interpreting it.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllSystemRecordsAsync(System.Data.DataTable dataTable) {
            // Passing null as userState gives the completion no state to match it against, so the
            // overload taking userState is needed when several calls of this operation overlap.
            this.GetAllSystemRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllSystemRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // This is the same once-per-instance callback setup as the other operations; the field
            // is shared by every asynchronous GetAllSystemRecords call on this proxy.
            if ((this.GetAllSystemRecordsOperationCompleted == null)) {
                this.GetAllSystemRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllSystemRecordsOperationCompleted);
            }
            // Unlike the synchronous form, the table is taken by value, so the caller's variable
            // is never updated. The table returned by the service is available only from the
            // completed event's results, in slot 1.
            this.InvokeAsync("GetAllSystemRecords", new object[] {
                        dataTable}, this.GetAllSystemRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler completes asynchronous GetAllSystemRecords calls and follows the same
        /// dispatch pattern as the GetSystemRecord handler.
        /// </summary>
        private void OnGetAllSystemRecordsOperationCompleted(object arg) {
            if ((this.GetAllSystemRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array passed on still holds the integer in slot 0 and the returned
                // table in slot 1.
                this.GetAllSystemRecordsCompleted(this, new GetAllSystemRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUpgradeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddUpgradeRecord(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // The array lists the arguments in the method's parameter order. The base class maps
            // them to message elements by position, so reordering the array without reordering the
            // parameters would send values under the wrong element names.
            object[] results = this.Invoke("AddUpgradeRecord", new object[] {
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment});
            // The request has no ref parameters, so only slot 0, the integer reply, is read.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddUpgradeRecordAsync(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // This overload forwards with a null userState, which is fine for a single outstanding
            // call.
            this.AddUpgradeRecordAsync(szSerialNumber, nOldConfiguration, nNewConfiguration, szComment, null);
        }
        
        /// <remarks/>
        public void AddUpgradeRecordAsync(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, object userState) {
            // The callback is created lazily and reused for all later AddUpgradeRecord async calls
            // on this instance.
            if ((this.AddUpgradeRecordOperationCompleted == null)) {
                this.AddUpgradeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUpgradeRecordOperationCompleted);
            }
            // This array must stay in step with the synchronous AddUpgradeRecord array, since both
            // are mapped to the same message layout by position.
            this.InvokeAsync("AddUpgradeRecord", new object[] {
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment}, this.AddUpgradeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises AddUpgradeRecordCompleted only when a handler is attached; otherwise
        /// the completion is not reported.
        /// </summary>
        private void OnAddUpgradeRecordOperationCompleted(object arg) {
            if ((this.AddUpgradeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUpgradeRecordCompleted(this, new AddUpgradeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUpgradeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUpgradeRecord(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // The delete request carries nID first, followed by the same four fields and order as
            // AddUpgradeRecord, making five positional arguments in all; each of them is sent.
            object[] results = this.Invoke("DeleteUpgradeRecord", new object[] {
                        nID,
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment});
            // Only the integer in slot 0 comes back, because none of the parameters are ref.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUpgradeRecordAsync(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // This overload forwards to the six-argument overload with no user state.
            this.DeleteUpgradeRecordAsync(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment, null);
        }
        
        /// <remarks/>
        public void DeleteUpgradeRecordAsync(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, object userState) {
            // The callback is created once and then reused for every asynchronous
            // DeleteUpgradeRecord call on this proxy.
            if ((this.DeleteUpgradeRecordOperationCompleted == null)) {
                this.DeleteUpgradeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUpgradeRecordOperationCompleted);
            }
            // The five values go in the same order as in the synchronous call; keep the two arrays
            // aligned when changing either.
            this.InvokeAsync("DeleteUpgradeRecord", new object[] {
                        nID,
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment}, this.DeleteUpgradeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler turns the base-class completion into DeleteUpgradeRecordCompleted, copying
        /// results, error, cancel flag and user state.
        /// </summary>
        private void OnDeleteUpgradeRecordOperationCompleted(object arg) {
            if ((this.DeleteUpgradeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUpgradeRecordCompleted(this, new DeleteUpgradeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditUpgradeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditUpgradeRecord(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // EditUpgradeRecord has the same five-argument layout as DeleteUpgradeRecord, and only
            // the operation name differs. Passing the wrong name here would run the other
            // operation with the same values.
            object[] results = this.Invoke("EditUpgradeRecord", new object[] {
                        nID,
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment});
            // Slot 0 holds the integer reply; the method has no ref parameters to unpack.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditUpgradeRecordAsync(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // This overload supplies a null user state to the full asynchronous overload.
            this.EditUpgradeRecordAsync(nID, szSerialNumber, nOldConfiguration, nNewConfiguration, szComment, null);
        }
        
        /// <remarks/>
        public void EditUpgradeRecordAsync(int nID, string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, object userState) {
            // This is the same once-per-instance callback caching as the other operations.
            if ((this.EditUpgradeRecordOperationCompleted == null)) {
                this.EditUpgradeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUpgradeRecordOperationCompleted);
            }
            // The positional order nID, serial number, old and new configuration, then comment
            // must match the synchronous EditUpgradeRecord array.
            this.InvokeAsync("EditUpgradeRecord", new object[] {
                        nID,
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment}, this.EditUpgradeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises EditUpgradeRecordCompleted when a handler is attached and otherwise
        /// drops the completion.
        /// </summary>
        private void OnEditUpgradeRecordOperationCompleted(object arg) {
            if ((this.EditUpgradeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditUpgradeRecordCompleted(this, new EditUpgradeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUpgradeRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUpgradeRecord(string szSerialNumber, ref int nOldConfiguration, ref int nNewConfiguration, ref string szComment) {
            // Each ref argument is sent with its current value as part of the request, and the
            // reply then overwrites it. The caller's incoming configuration and comment values
            // therefore reach the service as well as the serial number.
            object[] results = this.Invoke("GetUpgradeRecord", new object[] {
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment});
            // The reply is read by position, matching the order of the ref parameters: slot 1 is
            // nOldConfiguration, slot 2 is nNewConfiguration and slot 3 is szComment. For example,
            // a reply of 0, 3, 5 and "x" leaves 3 and 5 in the integers and "x" in the comment,
            // and returns 0.
            nOldConfiguration = ((int)(results[1]));
            nNewConfiguration = ((int)(results[2]));
            szComment = ((string)(results[3]));
            // The return value is read only after the three ref parameters have been written back.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpgradeRecordAsync(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment) {
            // This overload forwards with a null user state.
            this.GetUpgradeRecordAsync(szSerialNumber, nOldConfiguration, nNewConfiguration, szComment, null);
        }
        
        /// <remarks/>
        public void GetUpgradeRecordAsync(string szSerialNumber, int nOldConfiguration, int nNewConfiguration, string szComment, object userState) {
            // The callback is created once per proxy and then reused for every asynchronous
            // GetUpgradeRecord call.
            if ((this.GetUpgradeRecordOperationCompleted == null)) {
                this.GetUpgradeRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpgradeRecordOperationCompleted);
            }
            // The asynchronous form takes the three ref values by value. The service's
            // replacements for them appear only in the completed event's results, in slots 1 to 3,
            // never in the caller's variables.
            this.InvokeAsync("GetUpgradeRecord", new object[] {
                        szSerialNumber,
                        nOldConfiguration,
                        nNewConfiguration,
                        szComment}, this.GetUpgradeRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises GetUpgradeRecordCompleted with the full results array, so
        /// subscribers can reach the returned configurations and comment by position.
        /// </summary>
        private void OnGetUpgradeRecordOperationCompleted(object arg) {
            if ((this.GetUpgradeRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpgradeRecordCompleted(this, new GetUpgradeRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllUpgradeRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllUpgradeRecords(ref System.Data.DataTable dataTable) {
            // The current table is sent as the request value of the ref parameter, as in
            // GetAllSystemRecords, and the call blocks until the reply arrives.
            object[] results = this.Invoke("GetAllUpgradeRecords", new object[] {
                        dataTable});
            // Slot 1 replaces the caller's table reference with the table deserialized from the
            // reply.
            dataTable = ((System.Data.DataTable)(results[1]));
            // Slot 0 is the integer reply, which is returned unchanged.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllUpgradeRecordsAsync(System.Data.DataTable dataTable) {
            // This overload forwards with a null user state.
            this.GetAllUpgradeRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllUpgradeRecordsAsync(System.Data.DataTable dataTable, object userState) {
            // The callback is created once per instance and kept for later GetAllUpgradeRecords
            // calls.
            if ((this.GetAllUpgradeRecordsOperationCompleted == null)) {
                this.GetAllUpgradeRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUpgradeRecordsOperationCompleted);
            }
            // The table is taken by value here, so the returned table is available only from the
            // completed event's results, in slot 1.
            this.InvokeAsync("GetAllUpgradeRecords", new object[] {
                        dataTable}, this.GetAllUpgradeRecordsOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises GetAllUpgradeRecordsCompleted when a handler is attached; otherwise
        /// the outcome is not reported.
        /// </summary>
        private void OnGetAllUpgradeRecordsOperationCompleted(object arg) {
            if ((this.GetAllUpgradeRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUpgradeRecordsCompleted(this, new GetAllUpgradeRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddUserRecord(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // Sixteen strings are sent in this fixed order, and the asynchronous overload repeats
            // the same order. Adding or removing a field means changing the parameter list, this
            // array and the asynchronous array together so the positions stay aligned. Values such
            // as szEcertCount travel as text, and the proxy does not check or convert them.
            object[] results = this.Invoke("AddUserRecord", new object[] {
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification});
            // Only slot 0 is read, because none of the sixteen parameters are ref.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // This overload forwards all sixteen strings with a null user state.
            this.AddUserRecordAsync(szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <remarks/>
        public void AddUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // The callback is created once per proxy and shared by every asynchronous
            // AddUserRecord call.
            if ((this.AddUserRecordOperationCompleted == null)) {
                this.AddUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserRecordOperationCompleted);
            }
            // The sixteen values must stay in exactly the order of the synchronous array, ending
            // with the marketing notification value.
            this.InvokeAsync("AddUserRecord", new object[] {
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification}, this.AddUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises AddUserRecordCompleted with the copied results, error, cancel flag
        /// and user state when a handler is attached.
        /// </summary>
        private void OnAddUserRecordOperationCompleted(object arg) {
            if ((this.AddUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserRecordCompleted(this, new AddUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // The request sends nID first, followed by the same sixteen fields as AddUserRecord in
            // the same order, giving seventeen positional arguments.
            object[] results = this.Invoke("DeleteUserRecord", new object[] {
                        nID,
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification});
            // The integer in slot 0 is the only value read from the reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // This overload forwards all seventeen values with a null user state.
            this.DeleteUserRecordAsync(nID, szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <remarks/>
        public void DeleteUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // The callback is created once per proxy and then reused.
            if ((this.DeleteUserRecordOperationCompleted == null)) {
                this.DeleteUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserRecordOperationCompleted);
            }
            // These seventeen values must be kept in the same order as the synchronous
            // DeleteUserRecord array.
            this.InvokeAsync("DeleteUserRecord", new object[] {
                        nID,
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification}, this.DeleteUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises DeleteUserRecordCompleted only when a handler is attached.
        /// </summary>
        private void OnDeleteUserRecordOperationCompleted(object arg) {
            if ((this.DeleteUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserRecordCompleted(this, new DeleteUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserRecord2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteUserRecord2(string szEmailAddress, string szPassWord) {
            // DeleteUserRecord2 sends only the email address and the password, in that order, and
            // carries no ID.
            object[] results = this.Invoke("DeleteUserRecord2", new object[] {
                        szEmailAddress,
                        szPassWord});
            // Slot 0 is the integer reply.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteUserRecord2Async(string szEmailAddress, string szPassWord) {
            // This overload forwards with a null user state.
            this.DeleteUserRecord2Async(szEmailAddress, szPassWord, null);
        }
        
        /// <remarks/>
        public void DeleteUserRecord2Async(string szEmailAddress, string szPassWord, object userState) {
            // The callback is cached separately from the DeleteUserRecord one, so completions of
            // the two delete forms raise different events.
            if ((this.DeleteUserRecord2OperationCompleted == null)) {
                this.DeleteUserRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserRecord2OperationCompleted);
            }
            // The two values go in the same order as in the synchronous call.
            this.InvokeAsync("DeleteUserRecord2", new object[] {
                        szEmailAddress,
                        szPassWord}, this.DeleteUserRecord2OperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises DeleteUserRecord2Completed when a handler is attached.
        /// </summary>
        private void OnDeleteUserRecord2OperationCompleted(object arg) {
            if ((this.DeleteUserRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserRecord2Completed(this, new DeleteUserRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditUserRecord(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // EditUserRecord uses the same seventeen-argument layout as DeleteUserRecord, with nID
            // first and the sixteen user fields after it, and only the operation name differs.
            object[] results = this.Invoke("EditUserRecord", new object[] {
                        nID,
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification});
            // Only slot 0 is read, because nothing is passed by ref.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            // This overload forwards all seventeen values with a null user state.
            this.EditUserRecordAsync(nID, szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <remarks/>
        public void EditUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            // The callback is created once per proxy for asynchronous EditUserRecord calls.
            if ((this.EditUserRecordOperationCompleted == null)) {
                this.EditUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserRecordOperationCompleted);
            }
            // The order here must match the synchronous EditUserRecord array position for
            // position.
            this.InvokeAsync("EditUserRecord", new object[] {
                        nID,
                        szEmailAddress,
                        szPassWord,
                        szRealName,
                        szAccess,
                        szCompany,
                        szAddressLine1,
                        szAddressLine2,
                        szPostCode,
                        szCountyState,
                        szCountryRegion,
                        szTelephoneNumber,
                        szMobileNumber,
                        szEcertCount,
                        szPrivilege,
                        szNotification,
                        szMarketingNotification}, this.EditUserRecordOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises EditUserRecordCompleted with the copied results, error, cancel flag
        /// and user state when a handler is attached, and otherwise drops the completion.
        /// </summary>
        private void OnEditUserRecordOperationCompleted(object arg) {
            if ((this.EditUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditUserRecordCompleted(this, new EditUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
