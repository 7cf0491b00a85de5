namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeTempCandidacyContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeTempCandidacyContractSingle")]
    public partial class EmployeeTempCandidacyContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeTempCandidacyContract>
    {
        /// <summary>
        /// Initialize a new EmployeeTempCandidacyContractSingle object.
        /// </summary>
        public EmployeeTempCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeTempCandidacyContractSingle object.
        /// </summary>
        public EmployeeTempCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeTempCandidacyContractSingle object.
        /// </summary>
        public EmployeeTempCandidacyContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeTempCandidacyContract> query) : 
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
            // This getter is a lazily built navigation to the temp candidacy's reference check.
            // Its path extends this query's path, and no request is made until the query runs.
            get
            {
                // A path segment can only be added to a composable query. Reading the property
                // from a non-composable one fails immediately rather than producing an invalid
                // request.
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The same child query object is returned on every read after the first, because
                // it is cached in the backing field.
                if ((this._ReferenceCheck == null))
                {
                    // The child reuses this query's context, so results are tracked in the same
                    // context as the parent query.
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
