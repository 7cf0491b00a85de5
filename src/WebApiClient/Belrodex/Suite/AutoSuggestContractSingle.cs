namespace Belrodex.WebApiClient.Belrodex.Suite
{
    #pragma warning disable 1591
    
    /// <summary>
    /// Represents the query model for a single AutoSuggestContract
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("AutoSuggestContractSingle")]
    public class AutoSuggestContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<AutoSuggestContract>
    {
        /// <summary>
        /// Initializes a new 'AutoSuggestContractSingle' instance.
        /// </summary>
        /// <param name="context">The <see cref="T:Microsoft.OData.Client.DataServiceContext" /> the query will eventually execute against.</param><param name="path">The request-uri for the query.</param>
        public AutoSuggestContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
        : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initializes a new 'AutoSuggestContractSingle' instance.
        /// </summary>
        /// <param name="context">The <see cref="T:Microsoft.OData.Client.DataServiceContext" /> the query will eventually execute against.</param><param name="path">The request-uri for the query.</param><param name="isComposable">Is the query composable?</param>
        public AutoSuggestContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
        : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initializes a new 'AutoSuggestContractSingle' instance.
        /// </summary>
        /// <param name="query">The <see cref="T:Microsoft.OData.Client.DataServiceQuerySingle`1" /> query from which to copy state.</param>
        public AutoSuggestContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<AutoSuggestContract> query)
        : 
                base(query)
        {
        }
    }
    #pragma warning restore 1591
}
