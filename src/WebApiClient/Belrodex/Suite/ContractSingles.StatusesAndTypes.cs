namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for Belrodex.Suite.Model.CustomerStatusTypeContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CustomerStatusTypeContractSingle")]
    public class CustomerStatusTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<CustomerStatusTypeContract> {
        /// <summary>
        /// Initialize a new CustomerStatusTypeContractSingle object.
        /// </summary>
        public CustomerStatusTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new CustomerStatusTypeContractSingle object.
        /// </summary>
        public CustomerStatusTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new CustomerStatusTypeContractSingle object.
        /// </summary>
        public CustomerStatusTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<CustomerStatusTypeContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for
    /// Belrodex.Suite.Model.DirectHireCandidateStatusConfigurationContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DirectHireCandidateStatusConfigurationContractSingle")]
    public class DirectHireCandidateStatusConfigurationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<DirectHireCandidateStatusConfigurationContract> {
        /// <summary>
        /// Initialize a new DirectHireCandidateStatusConfigurationContractSingle object.
        /// </summary>
        public DirectHireCandidateStatusConfigurationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new DirectHireCandidateStatusConfigurationContractSingle object.
        /// </summary>
        public DirectHireCandidateStatusConfigurationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new DirectHireCandidateStatusConfigurationContractSingle object.
        /// </summary>
        public DirectHireCandidateStatusConfigurationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<DirectHireCandidateStatusConfigurationContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for Belrodex.Suite.Model.OrderStatusContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("OrderStatusContractSingle")]
    public class OrderStatusContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<OrderStatusContract> {
        /// <summary>
        /// Initialize a new OrderStatusContractSingle object.
        /// </summary>
        public OrderStatusContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new OrderStatusContractSingle object.
        /// </summary>
        public OrderStatusContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new OrderStatusContractSingle object.
        /// </summary>
        public OrderStatusContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<OrderStatusContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for
    /// Belrodex.Suite.Model.EmployeeSkillTypeContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeSkillTypeContractSingle")]
    public class EmployeeSkillTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeSkillTypeContract> {
        /// <summary>
        /// Initialize a new EmployeeSkillTypeContractSingle object.
        /// </summary>
        public EmployeeSkillTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeSkillTypeContractSingle object.
        /// </summary>
        public EmployeeSkillTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeSkillTypeContractSingle object.
        /// </summary>
        public EmployeeSkillTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeSkillTypeContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for Belrodex.Suite.Model.AddressTypeContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AddressTypeContractSingle")]
    public class AddressTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<AddressTypeContract> {
        /// <summary>
        /// Initialize a new AddressTypeContractSingle object.
        /// </summary>
        public AddressTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new AddressTypeContractSingle object.
        /// </summary>
        public AddressTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new AddressTypeContractSingle object.
        /// </summary>
        public AddressTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<AddressTypeContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for
    /// Belrodex.Suite.Model.EmployeeContactMethodTypeConfigurationContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployeeContactMethodTypeConfigurationContractSingle")]
    public class EmployeeContactMethodTypeConfigurationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodTypeConfigurationContract> {
        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeConfigurationContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeConfigurationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeConfigurationContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeConfigurationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployeeContactMethodTypeConfigurationContractSingle object.
        /// </summary>
        public EmployeeContactMethodTypeConfigurationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployeeContactMethodTypeConfigurationContract> query) : 
                base(query) {
        }
    }
}
