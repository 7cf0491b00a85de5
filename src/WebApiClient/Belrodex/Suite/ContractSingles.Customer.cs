namespace Belrodex.WebApiClient.Belrodex.Suite {
    
    #pragma warning disable 1591
    
    /// <summary>
    /// There are no comments for CustomerContactMethodContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CustomerContactMethodContractSingle")]
    public class CustomerContactMethodContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<CustomerContactMethodContract> {
        /// <summary>
        /// Initializes a new CustomerContactMethodContractSingle instance.
        /// </summary>
        public CustomerContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initializes a new CustomerContactMethodContractSingle instance.
        /// </summary>
        public CustomerContactMethodContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initializes a new CustomerContactMethodContractSingle instance.
        /// </summary>
        public CustomerContactMethodContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<CustomerContactMethodContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for CustomerAddressContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CustomerAddressContractSingle")]
    public class CustomerAddressContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<CustomerAddressContract> {
        /// <summary>
        /// Initializes a new CustomerAddressContractSingle instance.
        /// </summary>
        public CustomerAddressContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initializes a new CustomerAddressContractSingle instance.
        /// </summary>
        public CustomerAddressContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initializes a new CustomerAddressContractSingle instance.
        /// </summary>
        public CustomerAddressContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<CustomerAddressContract> query) : 
                base(query) {
        }
    }
}
