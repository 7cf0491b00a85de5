namespace Belrodex.WebApiClient.Belrodex.Suite {
    [global::Microsoft.OData.Client.OriginalNameAttribute("EducationContractSingle")]
    public partial class EducationContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EducationContract>
    {
        /// <summary>
        /// Initialize a new EducationContractSingle object.
        /// </summary>
        public EducationContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EducationContractSingle object.
        /// </summary>
        public EducationContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EducationContractSingle object.
        /// </summary>
        public EducationContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<EducationContract> query) : 
                base(query) {
        }
    }
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeDirectHireAssignmentContractSingle")]
    public partial class EmployeeDirectHireAssignmentContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeDirectHireAssignmentContract>
    {
        /// <summary>
        /// Initialize a new EmployeeDirectHireAssignmentContractSingle object.
        /// </summary>
        public EmployeeDirectHireAssignmentContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeDirectHireAssignmentContractSingle object.
        /// </summary>
        public EmployeeDirectHireAssignmentContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeDirectHireAssignmentContractSingle object.
        /// </summary>
        public EmployeeDirectHireAssignmentContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeDirectHireAssignmentContract> query) : 
                base(query) {
        }
    }
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeProfessionalSummaryContractSingle")]
    public partial class EmployeeProfessionalSummaryContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeProfessionalSummaryContract>
    {
        /// <summary>
        /// Initialize a new EmployeeProfessionalSummaryContractSingle object.
        /// </summary>
        public EmployeeProfessionalSummaryContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeProfessionalSummaryContractSingle object.
        /// </summary>
        public EmployeeProfessionalSummaryContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeProfessionalSummaryContractSingle object.
        /// </summary>
        public EmployeeProfessionalSummaryContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeProfessionalSummaryContract> query) : 
                base(query) {
        }
    }
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeCandidacyContractSingle")]
    public partial class EmployeeCandidacyContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeCandidacyContract>
    {
        /// <summary>
        /// Initialize a new EmployeeCandidacyContractSingle object.
        /// </summary>
        public EmployeeCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeCandidacyContractSingle object.
        /// </summary>
        public EmployeeCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeCandidacyContractSingle object.
        /// </summary>
        public EmployeeCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeCandidacyContract> query) : 
                base(query) {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private CandidateReferenceCheckContractSingle _ReferenceCheck;
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("ReferenceCheck")]
        public CandidateReferenceCheckContractSingle ReferenceCheck
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._ReferenceCheck == null))
                {
                    this._ReferenceCheck = new CandidateReferenceCheckContractSingle(this.Context, this.GetPath("ReferenceCheck"));
                }
                return this._ReferenceCheck;
            }
        }
    }
}
