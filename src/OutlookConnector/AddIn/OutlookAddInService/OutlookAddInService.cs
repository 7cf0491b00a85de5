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

        private System.Threading.SendOrPostCallback GetConfigChoicePropertyEntityConfigChoiceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigChoicePropertyEntityValueOperationCompleted;

        private System.Threading.SendOrPostCallback InsertOutlookEntryIDOperationCompleted;

        private System.Threading.SendOrPostCallback Oai_CheckEntityExistenceOperationCompleted;

        private System.Threading.SendOrPostCallback Oai_CheckDocumentExistenceOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaffingSupplierCountryCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetBranchCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigOptionEntityValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigChoiceNodeCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeOperationCompleted;

        private System.Threading.SendOrPostCallback SaveEmployeeAddressOperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactMethodOperationCompleted;

        private System.Threading.SendOrPostCallback GetStateDataTableOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigSystemChoicePropertyCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigChoicePropertyCollection2OperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactOperationCompleted;

        private System.Threading.SendOrPostCallback SaveContactAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgencyOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactMethodFromRelatesToOperationCompleted;

        private System.Threading.SendOrPostCallback GetGetPrimaryAddressOperationCompleted;

        private System.Threading.SendOrPostCallback GetGeoCodeOperationCompleted;

        private System.Threading.SendOrPostCallback ParseResumeOperationCompleted;

        private System.Threading.SendOrPostCallback GetSchoolDistrictCodeOperationCompleted;

        private System.Threading.SendOrPostCallback CmnGetMessageActionTypeCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetEntityTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetEmployeeEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrderEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignmentEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetInvoiceEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetPaycheckEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetARBatchEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgencyEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnemploymentEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetFavoriteGroupEntityOperationCompleted;

        private System.Threading.SendOrPostCallback GetWcClaimEntityOperationCompleted;

        private System.Threading.SendOrPostCallback SaveStaffingActionOperationCompleted;

        private System.Threading.SendOrPostCallback GetStaffingActionOperationCompleted;

        private System.Threading.SendOrPostCallback GetCustomerSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetAgencySearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetContactSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrder_TempSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetOrder_DHSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetAssignmentSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetInvoiceSearchResultsOperationCompleted;

        private System.Threading.SendOrPostCallback GetPayCheckSearchResultsOperationCompleted;

        private System.Threading.SendOrPostCallback GetARBatchSearchResultsOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetUnemploymentSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback GetWcClaimSearchResultOperationCompleted;

        private System.Threading.SendOrPostCallback InsertStaffingActionFKOperationCompleted;

        private System.Threading.SendOrPostCallback GetNodeIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetPrimaryContacatMethodValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigUserSearchTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigSystemChoicePropertyEntityValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigSystemChoicePropertyEntityConfigSystemChoiceIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetSkillCodeOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeImportInfoOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeImportContactMethodOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeImportEducationOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeImportSkillOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeImportPastJobOperationCompleted;

        private System.Threading.SendOrPostCallback EncryptoOperationCompleted;

        private System.Threading.SendOrPostCallback DecryptoOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteStaffingActionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteOutlookEntryItemOperationCompleted;

        private System.Threading.SendOrPostCallback EmpPostResumeOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigSkillCodeCollectionOperationCompleted;

        private System.Threading.SendOrPostCallback GetEditMaskTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigEditMaskTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigEditMaskTypeEditMaskOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResumeImportInfoOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResumeImportContactMethodOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResumeImportPastJobOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResumeImportEducationOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateResumeImportSkillOperationCompleted;

        private System.Threading.SendOrPostCallback CheckContactMethodExistenceOperationCompleted;

        private System.Threading.SendOrPostCallback GetCountryStateCodeOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDuplicateResumeParseOperationCompleted;

        private System.Threading.SendOrPostCallback CheckDuplicateEmployeeOperationCompleted;

        private System.Threading.SendOrPostCallback EmpDeleteParsedResumeOperationCompleted;

        private System.Threading.SendOrPostCallback GetAppointmentAndTaskForSyncWithOutlookOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateConfigOptionEntityValueOperationCompleted;

        private System.Threading.SendOrPostCallback GetAppointmentAndTaskForSyncOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteResumeImportEducationOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteResumeImportPastJobOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteResumeImportContactMethodOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteResumeImportSkillOperationCompleted;

        private System.Threading.SendOrPostCallback ValidateContactMethodValueOperationCompleted;

        private System.Threading.SendOrPostCallback InsertContactRoleOperationCompleted;

        private System.Threading.SendOrPostCallback GetSSNValidationResultOperationCompleted;

        private System.Threading.SendOrPostCallback SaveDocumentOperationCompleted;

        private System.Threading.SendOrPostCallback GetResumeEmployeeExtraOperationCompleted;

        private System.Threading.SendOrPostCallback SaveExtraValueOperationCompleted;

        private System.Threading.SendOrPostCallback ExecSQLOperationCompleted;

        private System.Threading.SendOrPostCallback GetConfigChoiceValueListOperationCompleted;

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
        public event GetConfigChoicePropertyEntityConfigChoiceIDCompletedEventHandler GetConfigChoicePropertyEntityConfigChoiceIDCompleted;
        
        /// <remarks/>
        public event GetConfigChoicePropertyEntityValueCompletedEventHandler GetConfigChoicePropertyEntityValueCompleted;
        
        /// <remarks/>
        public event InsertOutlookEntryIDCompletedEventHandler InsertOutlookEntryIDCompleted;
        
        /// <remarks/>
        public event Oai_CheckEntityExistenceCompletedEventHandler Oai_CheckEntityExistenceCompleted;
        
        /// <remarks/>
        public event Oai_CheckDocumentExistenceCompletedEventHandler Oai_CheckDocumentExistenceCompleted;
        
        /// <remarks/>
        public event GetStaffingSupplierCountryCodeCompletedEventHandler GetStaffingSupplierCountryCodeCompleted;
        
        /// <remarks/>
        public event GetBranchCollectionCompletedEventHandler GetBranchCollectionCompleted;
        
        /// <remarks/>
        public event GetConfigOptionEntityValueCompletedEventHandler GetConfigOptionEntityValueCompleted;
        
        /// <remarks/>
        public event GetConfigChoiceNodeCollectionCompletedEventHandler GetConfigChoiceNodeCollectionCompleted;
        
        /// <remarks/>
        public event GetEmployeeSearchResultCompletedEventHandler GetEmployeeSearchResultCompleted;
        
        /// <remarks/>
        public event SaveEmployeeCompletedEventHandler SaveEmployeeCompleted;
        
        /// <remarks/>
        public event SaveEmployeeAddressCompletedEventHandler SaveEmployeeAddressCompleted;
        
        /// <remarks/>
        public event SaveContactMethodCompletedEventHandler SaveContactMethodCompleted;
        
        /// <remarks/>
        public event GetStateDataTableCompletedEventHandler GetStateDataTableCompleted;
        
        /// <remarks/>
        public event GetConfigSystemChoicePropertyCollectionCompletedEventHandler GetConfigSystemChoicePropertyCollectionCompleted;
        
        /// <remarks/>
        public event GetConfigChoicePropertyCollection2CompletedEventHandler GetConfigChoicePropertyCollection2Completed;
        
        /// <remarks/>
        public event SaveContactCompletedEventHandler SaveContactCompleted;
        
        /// <remarks/>
        public event SaveContactAddressCompletedEventHandler SaveContactAddressCompleted;
        
        /// <remarks/>
        public event GetAgencyCompletedEventHandler GetAgencyCompleted;
        /// <remarks/>
        public event GetCustomerCompletedEventHandler GetCustomerCompleted;
        /// <remarks/>
        public event GetContactMethodFromRelatesToCompletedEventHandler GetContactMethodFromRelatesToCompleted;
        /// <remarks/>
        public event GetGetPrimaryAddressCompletedEventHandler GetGetPrimaryAddressCompleted;
        /// <remarks/>
        public event GetGeoCodeCompletedEventHandler GetGeoCodeCompleted;
        /// <remarks/>
        public event ParseResumeCompletedEventHandler ParseResumeCompleted;
        /// <remarks/>
        public event GetSchoolDistrictCodeCompletedEventHandler GetSchoolDistrictCodeCompleted;
        /// <remarks/>
        public event CmnGetMessageActionTypeCollectionCompletedEventHandler CmnGetMessageActionTypeCollectionCompleted;
        
        /// <remarks/>
        public event GetEntityTypeCompletedEventHandler GetEntityTypeCompleted;
        
        /// <remarks/>
        public event GetEmployeeEntityCompletedEventHandler GetEmployeeEntityCompleted;
        
        /// <remarks/>
        public event GetCustomerEntityCompletedEventHandler GetCustomerEntityCompleted;
        
        /// <remarks/>
        public event GetContactEntityCompletedEventHandler GetContactEntityCompleted;
        
        /// <remarks/>
        public event GetOrderEntityCompletedEventHandler GetOrderEntityCompleted;
        
        /// <remarks/>
        public event GetAssignmentEntityCompletedEventHandler GetAssignmentEntityCompleted;
        
        /// <remarks/>
        public event GetInvoiceEntityCompletedEventHandler GetInvoiceEntityCompleted;
        
        /// <remarks/>
        public event GetPaycheckEntityCompletedEventHandler GetPaycheckEntityCompleted;
        
        /// <remarks/>
        public event GetARBatchEntityCompletedEventHandler GetARBatchEntityCompleted;
        
        /// <remarks/>
        public event GetAgencyEntityCompletedEventHandler GetAgencyEntityCompleted;
        
        /// <remarks/>
        public event GetUnemploymentEntityCompletedEventHandler GetUnemploymentEntityCompleted;
        
        /// <remarks/>
        public event GetFavoriteGroupEntityCompletedEventHandler GetFavoriteGroupEntityCompleted;
        
        /// <remarks/>
        public event GetWcClaimEntityCompletedEventHandler GetWcClaimEntityCompleted;
        
        /// <remarks/>
        public event SaveStaffingActionCompletedEventHandler SaveStaffingActionCompleted;
        
        /// <remarks/>
        public event GetStaffingActionCompletedEventHandler GetStaffingActionCompleted;
        
        /// <remarks/>
        public event GetCustomerSearchResultCompletedEventHandler GetCustomerSearchResultCompleted;
        
        /// <remarks/>
        public event GetAgencySearchResultCompletedEventHandler GetAgencySearchResultCompleted;
        
        /// <remarks/>
        public event GetContactSearchResultCompletedEventHandler GetContactSearchResultCompleted;
        
        /// <remarks/>
        public event GetOrder_TempSearchResultCompletedEventHandler GetOrder_TempSearchResultCompleted;
        
        /// <remarks/>
        public event GetOrder_DHSearchResultCompletedEventHandler GetOrder_DHSearchResultCompleted;
        
        /// <remarks/>
        public event GetAssignmentSearchResultCompletedEventHandler GetAssignmentSearchResultCompleted;
        
        /// <remarks/>
        public event GetInvoiceSearchResultsCompletedEventHandler GetInvoiceSearchResultsCompleted;
        
        /// <remarks/>
        public event GetPayCheckSearchResultsCompletedEventHandler GetPayCheckSearchResultsCompleted;
        
        /// <remarks/>
        public event GetARBatchSearchResultsCompletedEventHandler GetARBatchSearchResultsCompleted;
        
        /// <remarks/>
        public event GetUserSearchResultCompletedEventHandler GetUserSearchResultCompleted;
        
        /// <remarks/>
        public event GetUnemploymentSearchResultCompletedEventHandler GetUnemploymentSearchResultCompleted;
        
        /// <remarks/>
        public event GetWcClaimSearchResultCompletedEventHandler GetWcClaimSearchResultCompleted;
        
        /// <remarks/>
        public event InsertStaffingActionFKCompletedEventHandler InsertStaffingActionFKCompleted;
        
        /// <remarks/>
        public event GetNodeIDCompletedEventHandler GetNodeIDCompleted;
        
        /// <remarks/>
        public event GetPrimaryContacatMethodValueCompletedEventHandler GetPrimaryContacatMethodValueCompleted;
        
        /// <remarks/>
        public event GetConfigUserSearchTypeCompletedEventHandler GetConfigUserSearchTypeCompleted;
        
        /// <remarks/>
        public event GetConfigSystemChoicePropertyEntityValueCompletedEventHandler GetConfigSystemChoicePropertyEntityValueCompleted;
        
        /// <remarks/>
        public event GetConfigSystemChoicePropertyEntityConfigSystemChoiceIDCompletedEventHandler GetConfigSystemChoicePropertyEntityConfigSystemChoiceIDCompleted;
        
        /// <remarks/>
        public event GetSkillCodeCompletedEventHandler GetSkillCodeCompleted;
        
        /// <remarks/>
        public event GetResumeImportInfoCompletedEventHandler GetResumeImportInfoCompleted;
        
        /// <remarks/>
        public event GetResumeImportContactMethodCompletedEventHandler GetResumeImportContactMethodCompleted;
        
        /// <remarks/>
        public event GetResumeImportEducationCompletedEventHandler GetResumeImportEducationCompleted;
        
        /// <remarks/>
        public event GetResumeImportSkillCompletedEventHandler GetResumeImportSkillCompleted;
        
        /// <remarks/>
        public event GetResumeImportPastJobCompletedEventHandler GetResumeImportPastJobCompleted;
        
        /// <remarks/>
        public event EncryptoCompletedEventHandler EncryptoCompleted;
        
        /// <remarks/>
        public event DecryptoCompletedEventHandler DecryptoCompleted;
        
        /// <remarks/>
        public event DeleteStaffingActionCompletedEventHandler DeleteStaffingActionCompleted;
        
        /// <remarks/>
        public event DeleteOutlookEntryItemCompletedEventHandler DeleteOutlookEntryItemCompleted;
        
        /// <remarks/>
        public event EmpPostResumeCompletedEventHandler EmpPostResumeCompleted;
        
        /// <remarks/>
        public event GetConfigSkillCodeCollectionCompletedEventHandler GetConfigSkillCodeCollectionCompleted;
        
        /// <remarks/>
        public event GetEditMaskTypeCompletedEventHandler GetEditMaskTypeCompleted;
        
        /// <remarks/>
        public event GetConfigEditMaskTypeCompletedEventHandler GetConfigEditMaskTypeCompleted;
        
        /// <remarks/>
        public event GetConfigEditMaskTypeEditMaskCompletedEventHandler GetConfigEditMaskTypeEditMaskCompleted;
        
        /// <remarks/>
        public event UpdateResumeImportInfoCompletedEventHandler UpdateResumeImportInfoCompleted;
        
        /// <remarks/>
        public event UpdateResumeImportContactMethodCompletedEventHandler UpdateResumeImportContactMethodCompleted;
        
        /// <remarks/>
        public event UpdateResumeImportPastJobCompletedEventHandler UpdateResumeImportPastJobCompleted;
        
        /// <remarks/>
        public event UpdateResumeImportEducationCompletedEventHandler UpdateResumeImportEducationCompleted;
        
        /// <remarks/>
        public event UpdateResumeImportSkillCompletedEventHandler UpdateResumeImportSkillCompleted;
        
        /// <remarks/>
        public event CheckContactMethodExistenceCompletedEventHandler CheckContactMethodExistenceCompleted;
        
        /// <remarks/>
        public event GetCountryStateCodeCompletedEventHandler GetCountryStateCodeCompleted;
        
        /// <remarks/>
        public event CheckDuplicateResumeParseCompletedEventHandler CheckDuplicateResumeParseCompleted;
        
        /// <remarks/>
        public event CheckDuplicateEmployeeCompletedEventHandler CheckDuplicateEmployeeCompleted;
        
        /// <remarks/>
        public event EmpDeleteParsedResumeCompletedEventHandler EmpDeleteParsedResumeCompleted;
        
        /// <remarks/>
        public event GetAppointmentAndTaskForSyncWithOutlookCompletedEventHandler GetAppointmentAndTaskForSyncWithOutlookCompleted;
        
        /// <remarks/>
        public event UpdateConfigOptionEntityValueCompletedEventHandler UpdateConfigOptionEntityValueCompleted;
        
        /// <remarks/>
        public event GetAppointmentAndTaskForSyncCompletedEventHandler GetAppointmentAndTaskForSyncCompleted;
        
        /// <remarks/>
        public event DeleteResumeImportEducationCompletedEventHandler DeleteResumeImportEducationCompleted;
        
        /// <remarks/>
        public event DeleteResumeImportPastJobCompletedEventHandler DeleteResumeImportPastJobCompleted;
        
        /// <remarks/>
        public event DeleteResumeImportContactMethodCompletedEventHandler DeleteResumeImportContactMethodCompleted;
        
        /// <remarks/>
        public event DeleteResumeImportSkillCompletedEventHandler DeleteResumeImportSkillCompleted;
        
        /// <remarks/>
        public event ValidateContactMethodValueCompletedEventHandler ValidateContactMethodValueCompleted;
        
        /// <remarks/>
        public event InsertContactRoleCompletedEventHandler InsertContactRoleCompleted;
        
        /// <remarks/>
        public event GetSSNValidationResultCompletedEventHandler GetSSNValidationResultCompleted;
        
        /// <remarks/>
        public event SaveDocumentCompletedEventHandler SaveDocumentCompleted;
        
        /// <remarks/>
        public event GetResumeEmployeeExtraCompletedEventHandler GetResumeEmployeeExtraCompleted;
        
        /// <remarks/>
        public event SaveExtraValueCompletedEventHandler SaveExtraValueCompleted;
        
        /// <remarks/>
        public event ExecSQLCompletedEventHandler ExecSQLCompleted;
        
        /// <remarks/>
        public event GetConfigChoiceValueListCompletedEventHandler GetConfigChoiceValueListCompleted;
        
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
    }
}
