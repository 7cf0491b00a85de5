namespace Belrodex.WebApiClient.Belrodex.Suite {
    
    
    /// <summary>
    /// There are no comments for EmployeeCompetencyContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeCompetencyContractSingle")]
    public partial class EmployeeCompetencyContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeCompetencyContract>
    {
        /// <summary>
        /// Initialize a new EmployeeCompetencyContractSingle object.
        /// </summary>
        public EmployeeCompetencyContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeCompetencyContractSingle object.
        /// </summary>
        public EmployeeCompetencyContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeCompetencyContractSingle object.
        /// </summary>
        public EmployeeCompetencyContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeCompetencyContract> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for EmployeeQualificationContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeQualificationContractSingle")]
    public partial class EmployeeQualificationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeQualificationContract>
    {
        /// <summary>
        /// Initialize a new EmployeeQualificationContractSingle object.
        /// </summary>
        public EmployeeQualificationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeQualificationContractSingle object.
        /// </summary>
        public EmployeeQualificationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeQualificationContractSingle object.
        /// </summary>
        public EmployeeQualificationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeQualificationContract> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for EmployeeTagContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeTagContractSingle")]
    public partial class EmployeeTagContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeTagContract>
    {
        /// <summary>
        /// Initialize a new EmployeeTagContractSingle object.
        /// </summary>
        public EmployeeTagContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeTagContractSingle object.
        /// </summary>
        public EmployeeTagContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeTagContractSingle object.
        /// </summary>
        public EmployeeTagContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeTagContract> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for EmployeePositionSeekingContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeePositionSeekingContractSingle")]
    public partial class EmployeePositionSeekingContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeePositionSeekingContract>
    {
        /// <summary>
        /// Initialize a new EmployeePositionSeekingContractSingle object.
        /// </summary>
        public EmployeePositionSeekingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeePositionSeekingContractSingle object.
        /// </summary>
        public EmployeePositionSeekingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeePositionSeekingContractSingle object.
        /// </summary>
        public EmployeePositionSeekingContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeePositionSeekingContract> query) : 
                base(query)
        {
        }
    }
}
