namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute("EducationDegreeTypeContractSingle")]
    public partial class EducationDegreeTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContract>
    {
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        public EducationDegreeTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        /// <param name="isComposable">If the resulting uri is composable.</param>
        public EducationDegreeTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContractSingle object.
        /// </summary>
        /// <param name="query">The singlevalue query root object.</param>
        public EducationDegreeTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EducationDegreeTypeContract> query)
            : base(query)
        {
        }
    }

    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// StatusId
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeStatusTypeContractSingle")]
    public partial class EmployeeStatusTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContract>
    {
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        public EmployeeStatusTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        /// <param name="isComposable">If the resulting uri is composable.</param>
        public EmployeeStatusTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContractSingle object.
        /// </summary>
        /// <param name="query">The singlevalue query root object.</param>
        public EmployeeStatusTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeStatusTypeContract> query)
            : base(query)
        {
        }
    }

    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute("BranchSettingContractSingle")]
    public partial class BranchSettingContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContract>
    {
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        public BranchSettingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        /// <param name="isComposable">If the resulting uri is composable.</param>
        public BranchSettingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContractSingle object.
        /// </summary>
        /// <param name="query">The singlevalue query root object.</param>
        public BranchSettingContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.BranchSettingContract> query)
            : base(query)
        {
        }
    }

    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute("BranchContactMethodContractSingle")]
    public partial class BranchContactMethodContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContract>
    {
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        public BranchContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContractSingle object.
        /// </summary>
        /// <param name="context">The context for the DataServiceQuerySingle.</param>
        /// <param name="path">The path for the DataServiceQuerySingle.</param>
        /// <param name="isComposable">If the resulting uri is composable.</param>
        public BranchContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContractSingle object.
        /// </summary>
        /// <param name="query">The singlevalue query root object.</param>
        public BranchContactMethodContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.BranchContactMethodContract> query)
            : base(query)
        {
        }

        /// <summary>
        /// Holds the mask type navigation query once it has been built. It stays null until
        /// MaskType is first read, and no request is sent when it is set. The request is sent only
        /// when the returned query is executed or enumerated.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.MaskTypeContractSingle _MaskType;
        /// <summary>
        /// There are no comments for MaskType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("MaskType")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.MaskTypeContractSingle MaskType
        {
            // Building this query does not contact the service. A contact method with no linked
            // mask type only shows up when the returned query is executed, not here.
            get
            {
                // The check runs before the cache is touched, so a non-composable query throws on
                // every read, even if a mask type query had somehow been built earlier. Reaching
                // the mask type means adding a segment to this query's URI. When this object wraps
                // a function result that the service marks as not composable, that URI cannot be
                // extended. Throwing here stops a request being sent that the service could not
                // answer.
                if (!this.IsComposable)
                {
                    // The message refers to the query this property is read from, which is the
                    // step before the navigation. It does not refer to the mask type query.
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The null test is the only guard around the cached field, and nothing locks it.
                // If two threads read the property for the first time together, each may build its
                // own query object, and the last one assigned wins. Both objects point at the same
                // path, so either gives the same request.
                if ((this._MaskType == null))
                {
                    // Built lazily and cached, so every read after the first returns the same
                    // MaskTypeContractSingle object and the same path. The path is this query's
                    // path with the "MaskType" segment appended by GetPath, which gives a URI that
                    // navigates from the contact method to its linked mask type. Nothing in this
                    // class clears the cache, so the property is expected to be read only after
                    // this query's own path is settled.
                    this._MaskType = new global::Belrodex.WebApiClient.Belrodex.Suite.MaskTypeContractSingle(this.Context, this.GetPath("MaskType"));
                }
                return this._MaskType;
            }
        }
    }
}
