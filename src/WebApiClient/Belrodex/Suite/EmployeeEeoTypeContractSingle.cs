namespace Belrodex.WebApiClient.Belrodex.Suite
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the query model for a single EmployeeEeoTypeContract
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeEeoTypeContractSingle")]
    public class EmployeeEeoTypeContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeEeoTypeContract>
    {
        /// <summary>
        /// Initializes a new 'EmployeeEeoTypeContractSingle' instance.
        /// </summary>
        /// <param name="context">The <see cref="T:Microsoft.OData.Client.DataServiceContext" /> the query will eventually execute against.</param><param name="path">The request-uri for the query.</param>
        public EmployeeEeoTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
        : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initializes a new 'EmployeeEeoTypeContractSingle' instance.
        /// </summary>
        /// <param name="context">The <see cref="T:Microsoft.OData.Client.DataServiceContext" /> the query will eventually execute against.</param><param name="path">The request-uri for the query.</param><param name="isComposable">Is the query composable?</param>
        public EmployeeEeoTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
        : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initializes a new 'EmployeeEeoTypeContractSingle' instance.
        /// </summary>
        /// <param name="query">The <see cref="T:Microsoft.OData.Client.DataServiceQuerySingle`1" /> query from which to copy state.</param>
        public EmployeeEeoTypeContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeEeoTypeContract> query)
        : 
                base(query)
        {
        }
    }
    #pragma warning restore 1591
}
