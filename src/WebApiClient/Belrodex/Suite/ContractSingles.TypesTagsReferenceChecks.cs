namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for EmployeeContactMethodTypeContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeContactMethodTypeContractSingle")]
    public class EmployeeContactMethodTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodTypeContract> {
        /// <summary>
        /// Holds the lazily created query for the Configurations navigation; it stays null until
        /// the property is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<EmployeeContactMethodTypeConfigurationContract> _Configurations;

        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }

        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }

        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodTypeContract> query) : 
                base(query) {
        }

        /// <summary>
        /// Exposes the configurations of this contact method type as a further query; no request is
        /// sent until the returned query is enumerated or executed.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Configurations")]
        public Microsoft.OData.Client.DataServiceQuery<EmployeeContactMethodTypeConfigurationContract> Configurations {
            get {
                // Navigating from a query that is not composable (for example, the result of a
                // non-composable function call) cannot be extended with a further path segment, so
                // access fails here instead of building a request URL the service would reject.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The query is built once and cached, so repeated reads of Configurations return
                // the same DataServiceQuery instance; any options added to it through the
                // library's query methods produce new queries and leave this cached one unchanged.
                if ((this._Configurations == null)) {
                    // The navigation path is appended to this single-entity path, so a request for
                    // this property targets the Configurations collection of the one contact
                    // method type this object addresses.
                    this._Configurations = this.Context.CreateQuery<EmployeeContactMethodTypeConfigurationContract>(this.GetPath("Configurations"));
                }
                return this._Configurations;
            }
        }
    }
    
    /// <summary>
    /// There are no comments for PastJobTagContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("PastJobTagContractSingle")]
    public class PastJobTagContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<PastJobTagContract> {
        /// <summary>
        /// Initialize a new PastJobTagContractSingle object.
        /// </summary>
        public PastJobTagContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }

        /// <summary>
        /// Initialize a new PastJobTagContractSingle object.
        /// </summary>
        public PastJobTagContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }

        /// <summary>
        /// Initialize a new PastJobTagContractSingle object.
        /// </summary>
        public PastJobTagContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<PastJobTagContract> query) : 
                base(query) {
        }
    }
    
    /// <summary>
    /// There are no comments for CandidateReferenceCheckContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CandidateReferenceCheckContractSingle")]
    public class CandidateReferenceCheckContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<CandidateReferenceCheckContract> {
        /// <summary>
        /// Initialize a new CandidateReferenceCheckContractSingle object.
        /// </summary>
        public CandidateReferenceCheckContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }

        /// <summary>
        /// Initialize a new CandidateReferenceCheckContractSingle object.
        /// </summary>
        public CandidateReferenceCheckContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }

        /// <summary>
        /// Initialize a new CandidateReferenceCheckContractSingle object.
        /// </summary>
        public CandidateReferenceCheckContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<CandidateReferenceCheckContract> query) : 
                base(query) {
        }
    }
}
