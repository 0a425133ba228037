namespace GartaLor.BlackbirdWebService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class BlackbirdWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void EditUserRecordAsync(int nID, string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            if ((this.EditUserRecordOperationCompleted == null)) {
                this.EditUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserRecordOperationCompleted);
            }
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
        
        private void OnEditUserRecordOperationCompleted(object arg) {
            if ((this.EditUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditUserRecordCompleted(this, new EditUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditUserRecord2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditUserRecord2(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            object[] results = this.Invoke("EditUserRecord2", new object[] {
                        szOldEmailAddress,
                        szOldPassWord,
                        szNewEmailAddress,
                        szNewPassWord,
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
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditUserRecord2Async(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.EditUserRecord2Async(szOldEmailAddress, szOldPassWord, szNewEmailAddress, szNewPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <remarks/>
        public void EditUserRecord2Async(string szOldEmailAddress, string szOldPassWord, string szNewEmailAddress, string szNewPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            if ((this.EditUserRecord2OperationCompleted == null)) {
                this.EditUserRecord2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserRecord2OperationCompleted);
            }
            this.InvokeAsync("EditUserRecord2", new object[] {
                        szOldEmailAddress,
                        szOldPassWord,
                        szNewEmailAddress,
                        szNewPassWord,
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
                        szMarketingNotification}, this.EditUserRecord2OperationCompleted, userState);
        }
        
        private void OnEditUserRecord2OperationCompleted(object arg) {
            if ((this.EditUserRecord2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditUserRecord2Completed(this, new EditUserRecord2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserRecord(ref string szEmailAddress, ref string szPassWord, ref string szRealName, ref string szAccess, ref string szCompany, ref string szAddressLine1, ref string szAddressLine2, ref string szPostCode, ref string szCountyState, ref string szCountryRegion, ref string szTelephoneNumber, ref string szMobileNumber, ref string szEcertCount, ref string szPrivilege, ref string szNotification, ref string szMarketingNotification) {
            object[] results = this.Invoke("GetUserRecord", new object[] {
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
            szEmailAddress = ((string)(results[1]));
            szPassWord = ((string)(results[2]));
            szRealName = ((string)(results[3]));
            szAccess = ((string)(results[4]));
            szCompany = ((string)(results[5]));
            szAddressLine1 = ((string)(results[6]));
            szAddressLine2 = ((string)(results[7]));
            szPostCode = ((string)(results[8]));
            szCountyState = ((string)(results[9]));
            szCountryRegion = ((string)(results[10]));
            szTelephoneNumber = ((string)(results[11]));
            szMobileNumber = ((string)(results[12]));
            szEcertCount = ((string)(results[13]));
            szPrivilege = ((string)(results[14]));
            szNotification = ((string)(results[15]));
            szMarketingNotification = ((string)(results[16]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification) {
            this.GetUserRecordAsync(szEmailAddress, szPassWord, szRealName, szAccess, szCompany, szAddressLine1, szAddressLine2, szPostCode, szCountyState, szCountryRegion, szTelephoneNumber, szMobileNumber, szEcertCount, szPrivilege, szNotification, szMarketingNotification, null);
        }
        
        /// <remarks/>
        public void GetUserRecordAsync(string szEmailAddress, string szPassWord, string szRealName, string szAccess, string szCompany, string szAddressLine1, string szAddressLine2, string szPostCode, string szCountyState, string szCountryRegion, string szTelephoneNumber, string szMobileNumber, string szEcertCount, string szPrivilege, string szNotification, string szMarketingNotification, object userState) {
            if ((this.GetUserRecordOperationCompleted == null)) {
                this.GetUserRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRecordOperationCompleted);
            }
            this.InvokeAsync("GetUserRecord", new object[] {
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
                        szMarketingNotification}, this.GetUserRecordOperationCompleted, userState);
        }
        
        private void OnGetUserRecordOperationCompleted(object arg) {
            if ((this.GetUserRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserRecordCompleted(this, new GetUserRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllUserRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllUserRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllUserRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllUserRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllUserRecordsAsync(dataTable, null);
        }
        
        /// <remarks/>
        public void GetAllUserRecordsAsync(System.Data.DataTable dataTable, object userState) {
            if ((this.GetAllUserRecordsOperationCompleted == null)) {
                this.GetAllUserRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserRecordsOperationCompleted);
            }
            this.InvokeAsync("GetAllUserRecords", new object[] {
                        dataTable}, this.GetAllUserRecordsOperationCompleted, userState);
        }
        
        private void OnGetAllUserRecordsOperationCompleted(object arg) {
            if ((this.GetAllUserRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUserRecordsCompleted(this, new GetAllUserRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UserExists(string szEmailAddress, string szPassWord, ref bool bExists) {
            object[] results = this.Invoke("UserExists", new object[] {
                        szEmailAddress,
                        szPassWord,
                        bExists});
            bExists = ((bool)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UserExistsAsync(string szEmailAddress, string szPassWord, bool bExists) {
            this.UserExistsAsync(szEmailAddress, szPassWord, bExists, null);
        }
        
        /// <remarks/>
        public void UserExistsAsync(string szEmailAddress, string szPassWord, bool bExists, object userState) {
            if ((this.UserExistsOperationCompleted == null)) {
                this.UserExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserExistsOperationCompleted);
            }
            this.InvokeAsync("UserExists", new object[] {
                        szEmailAddress,
                        szPassWord,
                        bExists}, this.UserExistsOperationCompleted, userState);
        }
        
        private void OnUserExistsOperationCompleted(object arg) {
            if ((this.UserExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserExistsCompleted(this, new UserExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserIDFromUserName", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUserIDFromUserName(string szUserName, ref int nID) {
            object[] results = this.Invoke("GetUserIDFromUserName", new object[] {
                        szUserName,
                        nID});
            nID = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserIDFromUserNameAsync(string szUserName, int nID) {
            this.GetUserIDFromUserNameAsync(szUserName, nID, null);
        }
        
        /// <remarks/>
        public void GetUserIDFromUserNameAsync(string szUserName, int nID, object userState) {
            if ((this.GetUserIDFromUserNameOperationCompleted == null)) {
                this.GetUserIDFromUserNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserIDFromUserNameOperationCompleted);
            }
            this.InvokeAsync("GetUserIDFromUserName", new object[] {
                        szUserName,
                        nID}, this.GetUserIDFromUserNameOperationCompleted, userState);
        }
        
        private void OnGetUserIDFromUserNameOperationCompleted(object arg) {
            if ((this.GetUserIDFromUserNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserIDFromUserNameCompleted(this, new GetUserIDFromUserNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddExtendedWarrantyRecord(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            object[] results = this.Invoke("AddExtendedWarrantyRecord", new object[] {
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AddExtendedWarrantyRecordAsync(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.AddExtendedWarrantyRecordAsync(szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <remarks/>
        public void AddExtendedWarrantyRecordAsync(string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            if ((this.AddExtendedWarrantyRecordOperationCompleted == null)) {
                this.AddExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExtendedWarrantyRecordOperationCompleted);
            }
            this.InvokeAsync("AddExtendedWarrantyRecord", new object[] {
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.AddExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        private void OnAddExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.AddExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddExtendedWarrantyRecordCompleted(this, new AddExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            object[] results = this.Invoke("DeleteExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.DeleteExtendedWarrantyRecordAsync(nID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <remarks/>
        public void DeleteExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            if ((this.DeleteExtendedWarrantyRecordOperationCompleted == null)) {
                this.DeleteExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExtendedWarrantyRecordOperationCompleted);
            }
            this.InvokeAsync("DeleteExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.DeleteExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        private void OnDeleteExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.DeleteExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteExtendedWarrantyRecordCompleted(this, new DeleteExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteAllExtendedWarrantyRecordsForUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int DeleteAllExtendedWarrantyRecordsForUser(string szUser) {
            object[] results = this.Invoke("DeleteAllExtendedWarrantyRecordsForUser", new object[] {
                        szUser});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAllExtendedWarrantyRecordsForUserAsync(string szUser) {
            this.DeleteAllExtendedWarrantyRecordsForUserAsync(szUser, null);
        }
        
        /// <remarks/>
        public void DeleteAllExtendedWarrantyRecordsForUserAsync(string szUser, object userState) {
            if ((this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted == null)) {
                this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAllExtendedWarrantyRecordsForUserOperationCompleted);
            }
            this.InvokeAsync("DeleteAllExtendedWarrantyRecordsForUser", new object[] {
                        szUser}, this.DeleteAllExtendedWarrantyRecordsForUserOperationCompleted, userState);
        }
        
        private void OnDeleteAllExtendedWarrantyRecordsForUserOperationCompleted(object arg) {
            if ((this.DeleteAllExtendedWarrantyRecordsForUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAllExtendedWarrantyRecordsForUserCompleted(this, new DeleteAllExtendedWarrantyRecordsForUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RegistrationExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int RegistrationExists(string szUser, string szSerialNumber, ref bool bExists) {
            object[] results = this.Invoke("RegistrationExists", new object[] {
                        szUser,
                        szSerialNumber,
                        bExists});
            bExists = ((bool)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void RegistrationExistsAsync(string szUser, string szSerialNumber, bool bExists) {
            this.RegistrationExistsAsync(szUser, szSerialNumber, bExists, null);
        }
        
        /// <remarks/>
        public void RegistrationExistsAsync(string szUser, string szSerialNumber, bool bExists, object userState) {
            if ((this.RegistrationExistsOperationCompleted == null)) {
                this.RegistrationExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegistrationExistsOperationCompleted);
            }
            this.InvokeAsync("RegistrationExists", new object[] {
                        szUser,
                        szSerialNumber,
                        bExists}, this.RegistrationExistsOperationCompleted, userState);
        }
        
        private void OnRegistrationExistsOperationCompleted(object arg) {
            if ((this.RegistrationExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegistrationExistsCompleted(this, new RegistrationExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/EditExtendedWarrantyRecord", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int EditExtendedWarrantyRecord(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            object[] results = this.Invoke("EditExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void EditExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate) {
            this.EditExtendedWarrantyRecordAsync(nID, szUser, szSerialNumber, szPurchaseDate, szRegistrationDate, null);
        }
        
        /// <remarks/>
        public void EditExtendedWarrantyRecordAsync(int nID, string szUser, string szSerialNumber, string szPurchaseDate, string szRegistrationDate, object userState) {
            if ((this.EditExtendedWarrantyRecordOperationCompleted == null)) {
                this.EditExtendedWarrantyRecordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditExtendedWarrantyRecordOperationCompleted);
            }
            this.InvokeAsync("EditExtendedWarrantyRecord", new object[] {
                        nID,
                        szUser,
                        szSerialNumber,
                        szPurchaseDate,
                        szRegistrationDate}, this.EditExtendedWarrantyRecordOperationCompleted, userState);
        }
        
        private void OnEditExtendedWarrantyRecordOperationCompleted(object arg) {
            if ((this.EditExtendedWarrantyRecordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EditExtendedWarrantyRecordCompleted(this, new EditExtendedWarrantyRecordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAllExtendedWarrantyRecords", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllExtendedWarrantyRecords(ref System.Data.DataTable dataTable) {
            object[] results = this.Invoke("GetAllExtendedWarrantyRecords", new object[] {
                        dataTable});
            dataTable = ((System.Data.DataTable)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllExtendedWarrantyRecordsAsync(System.Data.DataTable dataTable) {
            this.GetAllExtendedWarrantyRecordsAsync(dataTable, null);
        }
    }
}
