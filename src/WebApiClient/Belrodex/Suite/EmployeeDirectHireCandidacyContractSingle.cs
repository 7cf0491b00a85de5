namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeDirectHireCandidacyContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeDirectHireCandidacyContractSingle")]
    public partial class EmployeeDirectHireCandidacyContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeDirectHireCandidacyContract>
    {
        /// <summary>
        /// Initialize a new EmployeeDirectHireCandidacyContractSingle object.
        /// </summary>
        public EmployeeDirectHireCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeDirectHireCandidacyContractSingle object.
        /// </summary>
        public EmployeeDirectHireCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeDirectHireCandidacyContractSingle object.
        /// </summary>
        public EmployeeDirectHireCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeDirectHireCandidacyContract> query) : 
                base(query)
        {
        }
        /// <summary>
        /// There are no comments for Property ReferenceCheck in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("ReferenceCheck")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.CandidateReferenceCheckContractSingle ReferenceCheck
        {
            // Reading this property only builds a deeper request path for the linked reference
            // check; it sends no request of its own.
            get
            {
                // A query that is not composable cannot be extended with a further path segment.
                // Throwing here stops a navigation from being appended to a call whose result
                // cannot be navigated.
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The child query is created once and cached, so repeated reads return the same
                // object and its path is built only once.
                if ((this._ReferenceCheck == null))
                {
                    // The child shares this query's context and extends its path with the segment
                    // "ReferenceCheck", so it resolves to the reference check of this direct-hire
                    // candidacy.
                    this._ReferenceCheck = new global::Belrodex.WebApiClient.Belrodex.Suite.CandidateReferenceCheckContractSingle(this.Context, this.GetPath("ReferenceCheck"));
                }
                return this._ReferenceCheck;
            }
        }
        /// <summary>
        /// There are no comments for Property ReferenceCheck in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.CandidateReferenceCheckContractSingle _ReferenceCheck;
    }
    #endregion Entities
}
