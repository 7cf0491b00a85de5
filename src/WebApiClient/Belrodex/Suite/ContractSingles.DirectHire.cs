/*
 * Wraps OData single-entity queries for direct-hire candidate, transaction, order competency and
 * order qualification records, so callers can address one entity by a path within a shared
 * DataServiceContext. Each wrapper only hands its context and path, or an existing single query,
 * to DataServiceQuerySingle. The candidate wrapper adds navigation: each getter appends a segment
 * name to its own path through GetPath and builds the next query on the same Context. Those
 * navigation queries are created on first access and kept in private fields, so repeated reads
 * return the same object. Navigation throws when the wrapper is not composable, so chaining from
 * it must start from a composable wrapper.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>&lt;summary&gt;
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.DirectHireCandidateContractSingle in the schema.
    /// &lt;/summary&gt;
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireCandidateContractSingle")]
    public class DirectHireCandidateContractSingle :
        global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireCandidateContract>
    {
        /// <summary>
        /// Cache for the Transactions collection query; it stays null until the getter first runs
        /// and is only ever assigned there, so its path is fixed for this wrapper's lifetime.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
	    private global::Microsoft.OData.Client.DataServiceQuery<DirectHireTransactionContract> _Transactions;
        /// <summary>
        /// Cache for the Messages collection query, filled lazily by its getter in the same way as
        /// the Transactions cache.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
	    private global::Microsoft.OData.Client.DataServiceQuery<MessageContract> _Messages;
        /// <summary>
        /// Cache for the related employee wrapper; unlike the other two fields it holds a
        /// single-entity query, so callers can keep navigating from it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
	    private EmployeeContractSingle _Employee;
    
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireCandidateContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireCandidateContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireCandidateContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireCandidateContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireCandidateContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireCandidateContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireCandidateContract> query) : 
                base(query) {
        }
        /// <summary>&lt;summary&gt;
        /// There are no comments for Transactions in the schema.
        /// &lt;/summary&gt;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Transactions")]
        public global::Microsoft.OData.Client.DataServiceQuery<DirectHireTransactionContract> Transactions
        {
            // Returns a collection query for this entity's path with the Transactions segment
            // added, so if this wrapper addresses one candidate the result targets that
            // candidate's transactions; building it sends no request.
            get
            {
                // The composability check runs before the cache lookup, so a non-composable
                // wrapper throws on every access rather than handing out a previously built query.
                if ((this.IsComposable == false))
                {
                    // NotSupportedException is raised to the caller unchanged; nothing here
                    // catches it.
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // Lazy creation means the first read pays the cost of building the query and later
                // reads reuse it.
                if ((this._Transactions == null))
                {
                    // CreateQuery on the shared Context ties the new query to the same context, so
                    // results it materializes are tracked alongside those of this wrapper.
                    this._Transactions = this.Context.CreateQuery<DirectHireTransactionContract>(GetPath("Transactions"));
                }
                // Every call after the first returns this same instance, so callers comparing
                // references see one object per wrapper.
                return this._Transactions;
            }
        }
        /// <summary>&lt;summary&gt;
        /// There are no comments for Messages in the schema.
        /// &lt;/summary&gt;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Messages")]
        public global::Microsoft.OData.Client.DataServiceQuery<MessageContract> Messages
        {
            // Builds the Messages collection query the same way as Transactions, extending this
            // wrapper's path with the Messages segment.
            get
            {
                // As with Transactions, composability is checked before the cache so a
                // non-composable wrapper always fails here.
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The query is built only on first access and kept for later reads.
                if ((this._Messages == null))
                {
                    // Uses the same Context as this wrapper, so the message query joins its
                    // tracking and request settings.
                    this._Messages = this.Context.CreateQuery<MessageContract>(GetPath("Messages"));
                }
                return this._Messages;
            }
        }
        /// <summary>&lt;summary&gt;
        /// There are no comments for Employee in the schema.
        /// &lt;/summary&gt;
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Employee")]
        public EmployeeContractSingle Employee
        {
            // Navigates to a single related entity rather than a collection, so the result is
            // another single-entity wrapper instead of a DataServiceQuery.
            get
            {
                // Same guard as the collection getters: navigation from a non-composable wrapper
                // is refused before any cached wrapper is returned.
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Employee == null))
                {
                    // Uses the two-argument constructor, which takes no composability flag, so the
                    // new wrapper gets whatever setting the base two-argument constructor applies.
                    this._Employee = new EmployeeContractSingle(this.Context, GetPath("Employee"));
                }
                // The cached employee wrapper is shared by all reads through this property.
                return this._Employee;
            }
        }
    }
    /// <summary>&lt;summary&gt;
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.DirectHireTransactionContractSingle in the schema.
    /// &lt;/summary&gt;
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireTransactionContractSingle")]
    public class DirectHireTransactionContractSingle :
        global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireTransactionContract>
    {
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireTransactionContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireTransactionContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireTransactionContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireTransactionContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireTransactionContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireTransactionContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireTransactionContract> query) : 
                base(query) {
        }
    }
    /// <summary>&lt;summary&gt;
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderCompetencyContractSingle in the schema.
    /// &lt;/summary&gt;
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderCompetencyContractSingle")]
    public class DirectHireOrderCompetencyContractSingle :
        global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderCompetencyContract>
    {
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderCompetencyContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderCompetencyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderCompetencyContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderCompetencyContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderCompetencyContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderCompetencyContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderCompetencyContract> query) : 
                base(query) {
        }
    }
    /// <summary>&lt;summary&gt;
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderQualificationContractSingle in the schema.
    /// &lt;/summary&gt;
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderQualificationContractSingle")]
    public class DirectHireOrderQualificationContractSingle :
        global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderQualificationContract>
    {
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderQualificationContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderQualificationContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderQualificationContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderQualificationContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>&lt;summary&gt;
        /// Initialize a new DirectHireOrderQualificationContractSingle object.
        /// &lt;/summary&gt;
        public DirectHireOrderQualificationContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<DirectHireOrderQualificationContract> query) : 
                base(query) {
        }
    }
}
