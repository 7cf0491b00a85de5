namespace Belrodex.WebApiClient.Belrodex.Suite
{
    
    /// <summary>
    /// There are no comments for ContactMethodTypeContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute(@"ContactMethodTypeContractSingle")]
    public class ContactMethodTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<ContactMethodTypeContract>
    {
        /// <summary>
        /// Initialize a new ContactMethodTypeContractSingle object.
        /// </summary>
        public ContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new ContactMethodTypeContractSingle object.
        /// </summary>
        public ContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new ContactMethodTypeContractSingle object.
        /// </summary>
        public ContactMethodTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<ContactMethodTypeContract> query) : 
                base(query)
        {
        }
    }

    /// <summary>
    /// There are no comments for MaskTypeContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute(@"MaskTypeContractSingle")]
    public class MaskTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<MaskTypeContract>
    {
        /// <summary>
        /// Initialize a new MaskTypeContractSingle object.
        /// </summary>
        public MaskTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new MaskTypeContractSingle object.
        /// </summary>
        public MaskTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new MaskTypeContractSingle object.
        /// </summary>
        public MaskTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<MaskTypeContract> query) : 
                base(query)
        {
        }
    }

    /// <summary>
    /// There are no comments for AdpConfigContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [Microsoft.OData.Client.OriginalNameAttribute(@"AdpConfigContractSingle")]
    public class AdpConfigContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<AdpConfigContract>
    {
        /// <summary>
        /// Initialize a new AdpConfigContractSingle object.
        /// </summary>
        public AdpConfigContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new AdpConfigContractSingle object.
        /// </summary>
        public AdpConfigContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new AdpConfigContractSingle object.
        /// </summary>
        public AdpConfigContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<AdpConfigContract> query) : 
                base(query)
        {
        }
    }
}
