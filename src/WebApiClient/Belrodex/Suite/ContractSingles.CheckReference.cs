namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for ICollection_1OfCheckReferenceExistsContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ICollection_1OfCheckReferenceExistsContractSingle")]
    public partial class ICollection_1OfCheckReferenceExistsContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<ICollection_1OfCheckReferenceExistsContract>
    {
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceExistsContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceExistsContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceExistsContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceExistsContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceExistsContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceExistsContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.ICollection_1OfCheckReferenceExistsContract> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for CheckReferenceSubmitContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("CheckReferenceSubmitContractSingle")]
    public partial class CheckReferenceSubmitContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<CheckReferenceSubmitContract>
    {
        /// <summary>
        /// Initialize a new CheckReferenceSubmitContractSingle object.
        /// </summary>
        public CheckReferenceSubmitContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new CheckReferenceSubmitContractSingle object.
        /// </summary>
        public CheckReferenceSubmitContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new CheckReferenceSubmitContractSingle object.
        /// </summary>
        public CheckReferenceSubmitContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.CheckReferenceSubmitContract> query) : 
                base(query)
        {
        }
    }
    /// <summary>
    /// There are no comments for ICollection_1OfCheckReferenceEnabledContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ICollection_1OfCheckReferenceEnabledContractSingle")]
    public partial class ICollection_1OfCheckReferenceEnabledContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<ICollection_1OfCheckReferenceEnabledContract>
    {
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceEnabledContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceEnabledContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceEnabledContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceEnabledContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new ICollection_1OfCheckReferenceEnabledContractSingle object.
        /// </summary>
        public ICollection_1OfCheckReferenceEnabledContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.ICollection_1OfCheckReferenceEnabledContract> query) : 
                base(query)
        {
        }
    }
    #endregion Entities
}
