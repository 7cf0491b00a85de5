namespace Belrodex.OutlookConnector.AddIn.OutlookAddInService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.Data;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OutlookAddInServiceSoap", Namespace="http://belrodex.com/OutlookAddInWebService/")]
    public partial class OutlookAddInService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private AuthHeader authHeaderValueField;

        private System.Threading.SendOrPostCallback AuthenticateUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetCurrentUserInformationOperationCompleted;

        private System.Threading.SendOrPostCallback GetCurrentUserNodeIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetCurrentUserGUIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigChoicePropertyCollectionOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public OutlookAddInService() {
            this.Url = global::Belrodex.OutlookConnector.AddIn.Properties.Settings.Default.Belrodex_OutlookConnector_AddIn_OutlookAddInService_OutlookAddInService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValueField;
            }
            set {
                this.authHeaderValueField = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AuthenticateUserCompletedEventHandler AuthenticateUserCompleted;
        
        /// <remarks/>
        public event GetCurrentUserInformationCompletedEventHandler GetCurrentUserInformationCompleted;
        
        /// <remarks/>
        public event GetCurrentUserNodeIDCompletedEventHandler GetCurrentUserNodeIDCompleted;
        
        /// <remarks/>
        public event GetCurrentUserGUIDCompletedEventHandler GetCurrentUserGUIDCompleted;
        
        /// <remarks/>
        public event GetConfigChoicePropertyCollectionCompletedEventHandler GetConfigChoicePropertyCollectionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/AuthenticateUser", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AuthenticateUser(string ServerName, string DatabaseName, string WebServiceURl, string Username, string Password) {
            object[] results = this.Invoke("AuthenticateUser", new object[] {
                        ServerName,
                        DatabaseName,
                        WebServiceURl,
                        Username,
                        Password});
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(string ServerName, string DatabaseName, string WebServiceURl, string Username, string Password) {
            this.AuthenticateUserAsync(ServerName, DatabaseName, WebServiceURl, Username, Password, null);
        }
        
        /// <remarks/>
        public void AuthenticateUserAsync(string ServerName, string DatabaseName, string WebServiceURl, string Username, string Password, object userState) {
            if ((this.AuthenticateUserOperationCompleted == null)) {
                this.AuthenticateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAuthenticateUserOperationCompleted);
            }
            this.InvokeAsync("AuthenticateUser", new object[] {
                        ServerName,
                        DatabaseName,
                        WebServiceURl,
                        Username,
                        Password}, this.AuthenticateUserOperationCompleted, userState);
        }
        
        private void OnAuthenticateUserOperationCompleted(object arg) {
            if ((this.AuthenticateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AuthenticateUserCompleted(this, new AuthenticateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCurrentUserInformation", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCurrentUserInformation() {
            object[] results = this.Invoke("GetCurrentUserInformation", new object[0]);
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserInformationAsync() {
            this.GetCurrentUserInformationAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentUserInformationAsync(object userState) {
            if ((this.GetCurrentUserInformationOperationCompleted == null)) {
                this.GetCurrentUserInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserInformationOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserInformation", new object[0], this.GetCurrentUserInformationOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserInformationOperationCompleted(object arg) {
            if ((this.GetCurrentUserInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserInformationCompleted(this, new GetCurrentUserInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCurrentUserNodeID", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCurrentUserNodeID() {
            object[] results = this.Invoke("GetCurrentUserNodeID", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserNodeIDAsync() {
            this.GetCurrentUserNodeIDAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentUserNodeIDAsync(object userState) {
            if ((this.GetCurrentUserNodeIDOperationCompleted == null)) {
                this.GetCurrentUserNodeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserNodeIDOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserNodeID", new object[0], this.GetCurrentUserNodeIDOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserNodeIDOperationCompleted(object arg) {
            if ((this.GetCurrentUserNodeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserNodeIDCompleted(this, new GetCurrentUserNodeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCurrentUserGUID", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid GetCurrentUserGUID() {
            object[] results = this.Invoke("GetCurrentUserGUID", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentUserGUIDAsync() {
            this.GetCurrentUserGUIDAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentUserGUIDAsync(object userState) {
            if ((this.GetCurrentUserGUIDOperationCompleted == null)) {
                this.GetCurrentUserGUIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserGUIDOperationCompleted);
            }
            this.InvokeAsync("GetCurrentUserGUID", new object[0], this.GetCurrentUserGUIDOperationCompleted, userState);
        }
        
        private void OnGetCurrentUserGUIDOperationCompleted(object arg) {
            if ((this.GetCurrentUserGUIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserGUIDCompleted(this, new GetCurrentUserGUIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigChoicePropertyCollection", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConfigChoicePropertyCollection(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder) {
            object[] results = this.Invoke("GetConfigChoicePropertyCollection", new object[] {
                        nodeId,
                        configChoiceId,
                        category,
                        property,
                        value,
                        sortByValue,
                        isValueLike,
                        sortBySortOrder});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigChoicePropertyCollectionAsync(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder) {
            this.GetConfigChoicePropertyCollectionAsync(nodeId, configChoiceId, category, property, value, sortByValue, isValueLike, sortBySortOrder, null);
        }
        
        /// <remarks/>
        public void GetConfigChoicePropertyCollectionAsync(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder, object userState) {
            if ((this.GetConfigChoicePropertyCollectionOperationCompleted == null)) {
                this.GetConfigChoicePropertyCollectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigChoicePropertyCollectionOperationCompleted);
            }
            this.InvokeAsync("GetConfigChoicePropertyCollection", new object[] {
                        nodeId,
                        configChoiceId,
                        category,
                        property,
                        value,
                        sortByValue,
                        isValueLike,
                        sortBySortOrder}, this.GetConfigChoicePropertyCollectionOperationCompleted, userState);
        }
        
        private void OnGetConfigChoicePropertyCollectionOperationCompleted(object arg) {
            if ((this.GetConfigChoicePropertyCollectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigChoicePropertyCollectionCompleted(this, new GetConfigChoicePropertyCollectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigChoicePropertyEntityConfigChoi" +
            "ceID", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetConfigChoicePropertyEntityConfigChoiceID(int NodeID, int ConfigChoiceID, string Category, string Property, string Value) {
            object[] results = this.Invoke("GetConfigChoicePropertyEntityConfigChoiceID", new object[] {
                        NodeID,
                        ConfigChoiceID,
                        Category,
                        Property,
                        Value});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigChoicePropertyEntityValue", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetConfigChoicePropertyEntityValue(int NodeID, int ConfigChoiceID, string Category, string Property, string Value) {
            object[] results = this.Invoke("GetConfigChoicePropertyEntityValue", new object[] {
                        NodeID,
                        ConfigChoiceID,
                        Category,
                        Property,
                        Value});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/InsertOutlookEntryID", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertOutlookEntryID(System.Guid entityGUID, string outlookEntryID) {
            this.Invoke("InsertOutlookEntryID", new object[] {
                        entityGUID,
                        outlookEntryID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetStaffingSupplierCountryCode", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStaffingSupplierCountryCode(System.Guid staffingSupplierGUID) {
            object[] results = this.Invoke("GetStaffingSupplierCountryCode", new object[] {
                        staffingSupplierGUID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetBranchCollection", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetBranchCollection(System.Guid userGUID) {
            object[] results = this.Invoke("GetBranchCollection", new object[] {
                        userGUID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigOptionEntityValue", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetConfigOptionEntityValue(string category, int nodeId, string property) {
            object[] results = this.Invoke("GetConfigOptionEntityValue", new object[] {
                        category,
                        nodeId,
                        property});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigChoiceNodeCollection", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConfigChoiceNodeCollection(int nodeId, int configChoiceId, string category) {
            object[] results = this.Invoke("GetConfigChoiceNodeCollection", new object[] {
                        nodeId,
                        configChoiceId,
                        category});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetEmployeeSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetEmployeeSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetEmployeeSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/SaveEmployee", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveEmployee(Employee employee) {
            object[] results = this.Invoke("SaveEmployee", new object[] {
                        employee});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/SaveEmployeeAddress", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveEmployeeAddress(Address address) {
            this.Invoke("SaveEmployeeAddress", new object[] {
                        address});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/SaveContactMethod", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveContactMethod(ContactMethod contactMethod) {
            this.Invoke("SaveContactMethod", new object[] {
                        contactMethod});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetStateDataTable", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetStateDataTable(string countryCode) {
            object[] results = this.Invoke("GetStateDataTable", new object[] {
                        countryCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigSystemChoicePropertyCollecti" +
            "on", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConfigSystemChoicePropertyCollection(int configSystemChoiceId, string category, string property, string value) {
            object[] results = this.Invoke("GetConfigSystemChoicePropertyCollection", new object[] {
                        configSystemChoiceId,
                        category,
                        property,
                        value});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigChoicePropertyCollection2", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConfigChoicePropertyCollection2(int nodeId, int configChoiceId, string category, string property, string value, bool sortByValue, bool isValueLike, bool sortBySortOrder, bool activeOnly) {
            object[] results = this.Invoke("GetConfigChoicePropertyCollection2", new object[] {
                        nodeId,
                        configChoiceId,
                        category,
                        property,
                        value,
                        sortByValue,
                        isValueLike,
                        sortBySortOrder,
                        activeOnly});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/SaveContact", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveContact(Contact contact) {
            object[] results = this.Invoke("SaveContact", new object[] {
                        contact});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/SaveContactAddress", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveContactAddress(Address address) {
            this.Invoke("SaveContactAddress", new object[] {
                        address});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetAgency", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Agency GetAgency(System.Guid agencyGUID) {
            object[] results = this.Invoke("GetAgency", new object[] {
                        agencyGUID});
            return ((Agency)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCustomer", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomer(System.Guid customerGUID) {
            object[] results = this.Invoke("GetCustomer", new object[] {
                        customerGUID});
            return ((Customer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetContactMethodFromRelatesTo", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetContactMethodFromRelatesTo(System.Guid relatesToGUID) {
            object[] results = this.Invoke("GetContactMethodFromRelatesTo", new object[] {
                        relatesToGUID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetGetPrimaryAddress", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGetPrimaryAddress(System.Guid relatesToGUID) {
            object[] results = this.Invoke("GetGetPrimaryAddress", new object[] {
                        relatesToGUID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetGeoCode", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetGeoCode(string zipCode) {
            object[] results = this.Invoke("GetGeoCode", new object[] {
                        zipCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/ParseResume", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid ParseResume([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data, string fileName, out int resumeParseBatchID) {
            object[] results = this.Invoke("ParseResume", new object[] {
                        data,
                        fileName});
            resumeParseBatchID = ((int)(results[1]));
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetSchoolDistrictCode", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSchoolDistrictCode(string geoCode) {
            object[] results = this.Invoke("GetSchoolDistrictCode", new object[] {
                        geoCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetEmployeeEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Employee GetEmployeeEntity(System.Guid employeeGUID) {
            object[] results = this.Invoke("GetEmployeeEntity", new object[] {
                        employeeGUID});
            return ((Employee)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCustomerEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Customer GetCustomerEntity(System.Guid customerGUID) {
            object[] results = this.Invoke("GetCustomerEntity", new object[] {
                        customerGUID});
            return ((Customer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetContactEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Contact GetContactEntity(System.Guid contactGUID) {
            object[] results = this.Invoke("GetContactEntity", new object[] {
                        contactGUID});
            return ((Contact)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetOrderEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Order GetOrderEntity(System.Guid staffingOrderGUID) {
            object[] results = this.Invoke("GetOrderEntity", new object[] {
                        staffingOrderGUID});
            return ((Order)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetAssignmentEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Assignment GetAssignmentEntity(System.Guid assignmentGUID) {
            object[] results = this.Invoke("GetAssignmentEntity", new object[] {
                        assignmentGUID});
            return ((Assignment)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetInvoiceEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Invoice GetInvoiceEntity(System.Guid invoiceGUID) {
            object[] results = this.Invoke("GetInvoiceEntity", new object[] {
                        invoiceGUID});
            return ((Invoice)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetPaycheckEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentCheck GetPaycheckEntity(System.Guid paymentCheckGUID) {
            object[] results = this.Invoke("GetPaycheckEntity", new object[] {
                        paymentCheckGUID});
            return ((PaymentCheck)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetARBatchEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Arbatch GetARBatchEntity(System.Guid arBatchGUID) {
            object[] results = this.Invoke("GetARBatchEntity", new object[] {
                        arBatchGUID});
            return ((Arbatch)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetAgencyEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Agency GetAgencyEntity(System.Guid agencyGUID) {
            object[] results = this.Invoke("GetAgencyEntity", new object[] {
                        agencyGUID});
            return ((Agency)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetUnemploymentEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Unemployment GetUnemploymentEntity(System.Guid unemploymentGUID) {
            object[] results = this.Invoke("GetUnemploymentEntity", new object[] {
                        unemploymentGUID});
            return ((Unemployment)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetWcClaimEntity", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WcClaim GetWcClaimEntity(System.Guid wcClaimGUID) {
            object[] results = this.Invoke("GetWcClaimEntity", new object[] {
                        wcClaimGUID});
            return ((WcClaim)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCustomerSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCustomerSearchResult(string searchText, string searchType, bool activeOnly) {
            object[] results = this.Invoke("GetCustomerSearchResult", new object[] {
                        searchText,
                        searchType,
                        activeOnly});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetAgencySearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAgencySearchResult(string searchText, string searchType, bool activeOnly) {
            object[] results = this.Invoke("GetAgencySearchResult", new object[] {
                        searchText,
                        searchType,
                        activeOnly});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetContactSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetContactSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetContactSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetOrder_TempSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOrder_TempSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetOrder_TempSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetOrder_DHSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetOrder_DHSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetOrder_DHSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetAssignmentSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAssignmentSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetAssignmentSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetInvoiceSearchResults", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetInvoiceSearchResults(string searchText, string searchType) {
            object[] results = this.Invoke("GetInvoiceSearchResults", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetPayCheckSearchResults", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetPayCheckSearchResults(string searchText, string searchType) {
            object[] results = this.Invoke("GetPayCheckSearchResults", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetARBatchSearchResults", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetARBatchSearchResults(string searchText, string searchType) {
            object[] results = this.Invoke("GetARBatchSearchResults", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetUnemploymentSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUnemploymentSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetUnemploymentSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetWcClaimSearchResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetWcClaimSearchResult(string searchText, string searchType) {
            object[] results = this.Invoke("GetWcClaimSearchResult", new object[] {
                        searchText,
                        searchType});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetNodeID", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNodeID(System.Guid staffingSupplierSiteGUID) {
            object[] results = this.Invoke("GetNodeID", new object[] {
                        staffingSupplierSiteGUID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigUserSearchType", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetConfigUserSearchType(int nodeId, string category) {
            object[] results = this.Invoke("GetConfigUserSearchType", new object[] {
                        nodeId,
                        category});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/Encrypto", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Encrypto(string password) {
            object[] results = this.Invoke("Encrypto", new object[] {
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetEditMaskType", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetEditMaskType(int configEditMaskTypeID) {
            object[] results = this.Invoke("GetEditMaskType", new object[] {
                        configEditMaskTypeID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetConfigEditMaskType", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetConfigEditMaskType(int configEditMaskTypeID) {
            object[] results = this.Invoke("GetConfigEditMaskType", new object[] {
                        configEditMaskTypeID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetCountryStateCode", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetCountryStateCode(string geoCode) {
            object[] results = this.Invoke("GetCountryStateCode", new object[] {
                        geoCode});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/CheckDuplicateEmployee", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable CheckDuplicateEmployee(string ssn, System.Guid staffingSupplierSiteGUID) {
            object[] results = this.Invoke("CheckDuplicateEmployee", new object[] {
                        ssn,
                        staffingSupplierSiteGUID});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/UpdateConfigOptionEntityValue", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateConfigOptionEntityValue(string category, string property, string value) {
            this.Invoke("UpdateConfigOptionEntityValue", new object[] {
                        category,
                        property,
                        value});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/ValidateContactMethodValue", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ValidateContactMethodValue(int nodeId, int configChoiceId, string value) {
            object[] results = this.Invoke("ValidateContactMethodValue", new object[] {
                        nodeId,
                        configChoiceId,
                        value});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/InsertContactRole", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertContactRole(System.Guid contactGUID, System.Guid fkGUID, int roleConfigChoiceId) {
            this.Invoke("InsertContactRole", new object[] {
                        contactGUID,
                        fkGUID,
                        roleConfigChoiceId});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapHeaderAttribute("AuthHeaderValue")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://belrodex.com/OutlookAddInWebService/GetSSNValidationResult", RequestNamespace="http://belrodex.com/OutlookAddInWebService/", ResponseNamespace="http://belrodex.com/OutlookAddInWebService/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetSSNValidationResult(string countryCode, string ssn) {
            object[] results = this.Invoke("GetSSNValidationResult", new object[] {
                        countryCode,
                        ssn});
            return ((System.Data.DataTable)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://belrodex.com/OutlookAddInWebService/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://belrodex.com/OutlookAddInWebService/", IsNullable=false)]
    public partial class AuthHeader : System.Web.Services.Protocols.SoapHeader {
        
        private string usernameField;
        
        private string passwordField;
        
        private string serverNameField;
        
        private string databaseNameField;
        
        private string webServiceURLField;
        
        private System.Guid userGUIDField;
        
        /// <remarks/>
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        public string DatabaseName {
            get {
                return this.databaseNameField;
            }
            set {
                this.databaseNameField = value;
            }
        }
        
        /// <remarks/>
        public string WebServiceURL {
            get {
                return this.webServiceURLField;
            }
            set {
                this.webServiceURLField = value;
            }
        }
        
        /// <remarks/>
        public System.Guid UserGUID {
            get {
                return this.userGUIDField;
            }
            set {
                this.userGUIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void AuthenticateUserCompletedEventHandler(object sender, AuthenticateUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AuthenticateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AuthenticateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetCurrentUserInformationCompletedEventHandler(object sender, GetCurrentUserInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentUserInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCurrentUserInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetCurrentUserNodeIDCompletedEventHandler(object sender, GetCurrentUserNodeIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentUserNodeIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCurrentUserNodeIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetCurrentUserGUIDCompletedEventHandler(object sender, GetCurrentUserGUIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentUserGUIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetCurrentUserGUIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Guid Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Guid)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    public delegate void GetConfigChoicePropertyCollectionCompletedEventHandler(object sender, GetConfigChoicePropertyCollectionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.33440")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConfigChoicePropertyCollectionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConfigChoicePropertyCollectionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
