namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for DirectHireOrderContactContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderContactContractSingle")]
    public class DirectHireOrderContactContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderContactContract> {
        /// <summary>
        /// Initialize a new DirectHireOrderContactContractSingle object.
        /// </summary>
        public DirectHireOrderContactContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new DirectHireOrderContactContractSingle object.
        /// </summary>
        public DirectHireOrderContactContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new DirectHireOrderContactContractSingle object.
        /// </summary>
        public DirectHireOrderContactContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderContactContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for EmployeeContactMethodContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeContactMethodContractSingle")]
    public class EmployeeContactMethodContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodContract> {
        /// <summary>
        /// Initialize a new EmployeeContactMethodContractSingle object.
        /// </summary>
        public EmployeeContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeContactMethodContractSingle object.
        /// </summary>
        public EmployeeContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeContactMethodContractSingle object.
        /// </summary>
        public EmployeeContactMethodContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodContract> query) : 
                base(query) {
        }
        /// <summary>
        /// There are no comments for Type in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Type")]
        public EmployeeContactMethodTypeContractSingle Type {
            get {
                // Navigating from this record only extends its request path, so it is refused when
                // the record came from a function result that cannot be composed further; the
                // check runs on every get, before the cached value is returned.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The navigation is built once and cached, so repeated reads of Type hand back the
                // same query object and any options added to it stay with this instance.
                if ((this._Type == null)) {
                    // GetPath appends the segment to this record's path, so a record addressed by
                    // its key yields a path that ends in that key followed by /Type, and the new
                    // query shares this query's context.
                    this._Type = new EmployeeContactMethodTypeContractSingle(this.Context, this.GetPath("Type"));
                }
                // Nothing is sent to the service here; the request runs only when the returned
                // query is executed.
                return this._Type;
            }
        }
        /// <summary>
        /// The backing field starts out null and is set only by the getter, so it stays null until
        /// Type is first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private EmployeeContactMethodTypeContractSingle _Type;
    }
    /// <summary>
    /// There are no comments for TalentInterviewContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("TalentInterviewContractSingle")]
    public class TalentInterviewContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<TalentInterviewContract> {
        /// <summary>
        /// Initialize a new TalentInterviewContractSingle object.
        /// </summary>
        public TalentInterviewContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new TalentInterviewContractSingle object.
        /// </summary>
        public TalentInterviewContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new TalentInterviewContractSingle object.
        /// </summary>
        public TalentInterviewContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<TalentInterviewContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for EmployeeInterviewContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeInterviewContractSingle")]
    public class EmployeeInterviewContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeInterviewContract> {
        /// <summary>
        /// Initialize a new EmployeeInterviewContractSingle object.
        /// </summary>
        public EmployeeInterviewContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeInterviewContractSingle object.
        /// </summary>
        public EmployeeInterviewContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeInterviewContractSingle object.
        /// </summary>
        public EmployeeInterviewContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeInterviewContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for PastJobContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("PastJobContractSingle")]
    public class PastJobContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<PastJobContract> {
        /// <summary>
        /// Initialize a new PastJobContractSingle object.
        /// </summary>
        public PastJobContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new PastJobContractSingle object.
        /// </summary>
        public PastJobContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new PastJobContractSingle object.
        /// </summary>
        public PastJobContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<PastJobContract> query) : 
                base(query) {
        }
        /// <summary>
        /// There are no comments for Tags in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Tags")]
        public Microsoft.OData.Client.DataServiceQuery<PastJobTagContract> Tags {
            get {
                // The same composability rule applies as for Type: a collection cannot be
                // addressed beneath a non-composable function result, so the getter throws rather
                // than build an invalid path.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The collection query is created once per instance and cached; later reads return
                // the same DataServiceQuery instead of a fresh one.
                if ((this._Tags == null)) {
                    // CreateQuery on the shared context gives a query for every tag beneath this
                    // past job; the Tags segment is added after this record's own path, and the
                    // request is deferred until the query is enumerated or executed.
                    this._Tags = this.Context.CreateQuery<PastJobTagContract>(this.GetPath("Tags"));
                }
                // Callers get the cached query, so repeated reads of Tags refer to a single query
                // object.
                return this._Tags;
            }
        }
        /// <summary>
        /// The field stays null until Tags is first read and is assigned nowhere else.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<PastJobTagContract> _Tags;
    }
}
