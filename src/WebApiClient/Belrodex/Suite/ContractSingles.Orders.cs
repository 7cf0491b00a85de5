namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// OrderAeroJobBoardPostingsSummaryContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("OrderAeroJobBoardPostingsSummaryContractSingle")]
    public class OrderAeroJobBoardPostingsSummaryContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<OrderAeroJobBoardPostingsSummaryContract>
    {
        #region Query source Constructors
        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardPostingsSummaryContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        public OrderAeroJobBoardPostingsSummaryContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardPostingsSummaryContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        /// <param name="isComposable">Whether this query represents a resource that supports further composition through function calls.</param>
        public OrderAeroJobBoardPostingsSummaryContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardPostingsSummaryContractSingle class.
        /// </summary>
        /// <param name="query">Query used for the initialization.</param>
        public OrderAeroJobBoardPostingsSummaryContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<OrderAeroJobBoardPostingsSummaryContract> query) : 
                base(query)
        {
        }
        #endregion

        #region Property JobBoards
        /// <summary>
        /// There are no comments for JobBoards in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("JobBoards")]
        public Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract> JobBoards
        {
            get
            {
                // A query whose path ends in a non-composable function call cannot have further
                // segments appended, so every navigation property checks this before building a
                // child path.
                if (!this.IsComposable)
                {
                    // This is thrown on every access while IsComposable is false, even when the
                    // child query has already been cached, because the check runs before the cache
                    // lookup.
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The child query is built once per instance and then reused, so repeated reads of
                // JobBoards return the same DataServiceQuery object rather than a fresh one.
                if ((this._JobBoards == null))
                {
                    // GetPath appends the segment to this query's own path, so the result
                    // addresses the JobBoards collection of this single posting summary. Creating
                    // the query sends no request; the request is made only when the query is
                    // enumerated or executed.
                    this._JobBoards = this.Context.CreateQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract>(GetPath("JobBoards"));
                }
                // Callers that add query options to the returned object are working on the shared
                // cached instance, so those options apply to later reads of this property on the
                // same parent.
                return this._JobBoards;
            }
        }

        /// <summary>
        /// There are no comments for JobBoards in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract> _JobBoards;
        #endregion
    }
    /// <summary>
    /// OrderAeroJobBoardContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("OrderAeroJobBoardContractSingle")]
    public class OrderAeroJobBoardContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<OrderAeroJobBoardContract>
    {
        #region Query source Constructors
        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        public OrderAeroJobBoardContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        /// <param name="isComposable">Whether this query represents a resource that supports further composition through function calls.</param>
        public OrderAeroJobBoardContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initializes a new instance of the OrderAeroJobBoardContractSingle class.
        /// </summary>
        /// <param name="query">Query used for the initialization.</param>
        public OrderAeroJobBoardContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<OrderAeroJobBoardContract> query) : 
                base(query)
        {
        }
        #endregion

    }
    /// <summary>
    /// TempOrderContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("TempOrderContractSingle")]
    public class TempOrderContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<TempOrderContract>
    {
        #region Query source Constructors
        /// <summary>
        /// Initializes a new instance of the TempOrderContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        public TempOrderContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TempOrderContractSingle class.
        /// </summary>
        /// <param name="context">Context that the query will be sent to.</param>
        /// <param name="path">Path to the resource that this query represents.</param>
        /// <param name="isComposable">Whether this query represents a resource that supports further composition through function calls.</param>
        public TempOrderContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }

        /// <summary>
        /// Initializes a new instance of the TempOrderContractSingle class.
        /// </summary>
        /// <param name="query">Query used for the initialization.</param>
        public TempOrderContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<TempOrderContract> query) : 
                base(query)
        {
        }
        #endregion

        #region Property Candidates
        /// <summary>
        /// There are no comments for Candidates in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Candidates")]
        public Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.TempCandidateContract> Candidates
        {
            get
            {
                // The same composability rule as the other navigation properties applies: this
                // throws before any path is built if the order query cannot be extended.
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The lazy cache is a plain null check with no locking, so two threads reading
                // Candidates at the same time may each create a query, and one of them is then
                // replaced.
                if ((this._Candidates == null))
                {
                    // This yields a collection query under the order's path with the "Candidates"
                    // segment appended, and it is typed to TempCandidateContract.
                    this._Candidates = this.Context.CreateQuery<global::Belrodex.WebApiClient.Belrodex.Suite.TempCandidateContract>(GetPath("Candidates"));
                }
                return this._Candidates;
            }
        }

        /// <summary>
        /// There are no comments for Candidates in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.TempCandidateContract> _Candidates;
        #endregion

        #region Property Skills
        /// <summary>
        /// There are no comments for Skills in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Skills")]
        public Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderSkillContract> Skills
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Skills == null))
                {
                    this._Skills = this.Context.CreateQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderSkillContract>(GetPath("Skills"));
                }
                return this._Skills;
            }
        }

        /// <summary>
        /// There are no comments for Skills in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderSkillContract> _Skills;
        #endregion

        #region Property Customer
        /// <summary>
        /// There are no comments for Customer in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Customer")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContractSingle Customer
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Customer == null))
                {
                    // A single-valued navigation returns a Single wrapper rather than a
                    // DataServiceQuery, so further navigation from the customer can be chained off
                    // the result in the same way.
                    this._Customer = new global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContractSingle(this.Context, GetPath("Customer"));
                }
                return this._Customer;
            }
        }

        /// <summary>
        /// There are no comments for Customer in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContractSingle _Customer;
        #endregion

        #region Property Status
        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Status")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.OrderStatusContractSingle Status
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Status == null))
                {
                    this._Status = new global::Belrodex.WebApiClient.Belrodex.Suite.OrderStatusContractSingle(this.Context, GetPath("Status"));
                }
                return this._Status;
            }
        }

        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.OrderStatusContractSingle _Status;
        #endregion

        #region Property Branch
        /// <summary>
        /// There are no comments for Branch in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Branch")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.BranchContractSingle Branch
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Branch == null))
                {
                    this._Branch = new global::Belrodex.WebApiClient.Belrodex.Suite.BranchContractSingle(this.Context, GetPath("Branch"));
                }
                return this._Branch;
            }
        }

        /// <summary>
        /// There are no comments for Branch in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.BranchContractSingle _Branch;
        #endregion

        #region Property DefaultPhoneContactMethod
        /// <summary>
        /// There are no comments for DefaultPhoneContactMethod in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("DefaultPhoneContactMethod")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle DefaultPhoneContactMethod
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DefaultPhoneContactMethod == null))
                {
                    // The phone and e-mail defaults use the same contact method type and differ
                    // only in the path segment, so a mistyped segment here would still compile.
                    this._DefaultPhoneContactMethod = new global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle(this.Context, GetPath("DefaultPhoneContactMethod"));
                }
                return this._DefaultPhoneContactMethod;
            }
        }

        /// <summary>
        /// There are no comments for DefaultPhoneContactMethod in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle _DefaultPhoneContactMethod;
        #endregion

        #region Property DefaultEmailContactMethod
        /// <summary>
        /// There are no comments for DefaultEmailContactMethod in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("DefaultEmailContactMethod")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle DefaultEmailContactMethod
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._DefaultEmailContactMethod == null))
                {
                    // This must stay "DefaultEmailContactMethod"; the string has to match the
                    // service's navigation name, because the client sends it verbatim in the
                    // request URL.
                    this._DefaultEmailContactMethod = new global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle(this.Context, GetPath("DefaultEmailContactMethod"));
                }
                return this._DefaultEmailContactMethod;
            }
        }

        /// <summary>
        /// There are no comments for DefaultEmailContactMethod in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.CustomerContactMethodContractSingle _DefaultEmailContactMethod;
        #endregion

        #region Property AeroJobBoards
        /// <summary>
        /// There are no comments for AeroJobBoards in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("AeroJobBoards")]
        public Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract> AeroJobBoards
        {
            get
            {
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._AeroJobBoards == null))
                {
                    // AeroJobBoards on an order and JobBoards on a posting summary both yield
                    // OrderAeroJobBoardContract queries, but they reach it through different
                    // paths.
                    this._AeroJobBoards = this.Context.CreateQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract>(GetPath("AeroJobBoards"));
                }
                return this._AeroJobBoards;
            }
        }

        /// <summary>
        /// There are no comments for AeroJobBoards in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.OrderAeroJobBoardContract> _AeroJobBoards;
        #endregion
    }
}
