namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for BankAmountTypeContractSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("BankAmountTypeContractSingle")]
    public class BankAmountTypeContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<BankAmountTypeContract>
    {
        /// <summary>
        /// Initialize a new BankAmountTypeContractSingle object.
        /// </summary>
        public BankAmountTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        /// <summary>
        /// Initialize a new BankAmountTypeContractSingle object.
        /// </summary>
        public BankAmountTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new BankAmountTypeContractSingle object.
        /// </summary>
        public BankAmountTypeContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<BankAmountTypeContract> query)
            : base(query) {
        }
    }
    /// <summary>
    /// There are no comments for BankAccountTypeContractSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("BankAccountTypeContractSingle")]
    public class BankAccountTypeContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<BankAccountTypeContract>
    {
        /// <summary>
        /// Initialize a new BankAccountTypeContractSingle object.
        /// </summary>
        public BankAccountTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        /// <summary>
        /// Initialize a new BankAccountTypeContractSingle object.
        /// </summary>
        public BankAccountTypeContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new BankAccountTypeContractSingle object.
        /// </summary>
        public BankAccountTypeContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<BankAccountTypeContract> query)
            : base(query) {
        }
    }
    /// <summary>
    /// There are no comments for BankStatusContractSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("BankStatusContractSingle")]
    public class BankStatusContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<BankStatusContract>
    {
        /// <summary>
        /// Initialize a new BankStatusContractSingle object.
        /// </summary>
        public BankStatusContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        /// <summary>
        /// Initialize a new BankStatusContractSingle object.
        /// </summary>
        public BankStatusContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new BankStatusContractSingle object.
        /// </summary>
        public BankStatusContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<BankStatusContract> query)
            : base(query) {
        }
    }
    /// <summary>
    /// There are no comments for ExternalApplicationItemContractSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ExternalApplicationItemContractSingle")]
    public class ExternalApplicationItemContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<ExternalApplicationItemContract>
    {
        /// <summary>
        /// Initialize a new ExternalApplicationItemContractSingle object.
        /// </summary>
        public ExternalApplicationItemContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        /// <summary>
        /// Initialize a new ExternalApplicationItemContractSingle object.
        /// </summary>
        public ExternalApplicationItemContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new ExternalApplicationItemContractSingle object.
        /// </summary>
        public ExternalApplicationItemContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<ExternalApplicationItemContract> query)
            : base(query) {
        }
    }
    /// <summary>
    /// There are no comments for ExternalApplicationItemExtensionContractSingle in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ExternalApplicationItemExtensionContractSingle")]
    public class ExternalApplicationItemExtensionContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<ExternalApplicationItemExtensionContract>
    {
        /// <summary>
        /// Initialize a new ExternalApplicationItemExtensionContractSingle object.
        /// </summary>
        public ExternalApplicationItemExtensionContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path) {
        }
        /// <summary>
        /// Initialize a new ExternalApplicationItemExtensionContractSingle object.
        /// </summary>
        public ExternalApplicationItemExtensionContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new ExternalApplicationItemExtensionContractSingle object.
        /// </summary>
        public ExternalApplicationItemExtensionContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<ExternalApplicationItemExtensionContract> query)
            : base(query) {
        }
    }
    /// <summary>
    /// There are no comments for ExternalApplicationItemExtensionContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("Id")]
    [global::Microsoft.OData.Client.EntitySetAttribute("ExternalApplicationItemExtensions")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("ExternalApplicationItemExtensionContract")]
    public class ExternalApplicationItemExtensionContract : ExternalApplicationItemContract
    {
        /// <summary>
        /// Create a new ExternalApplicationItemExtensionContract object.
        /// </summary>
        /// <param name="ID">Initial value for Id.</param>
        /// <param name="parentEntityId">Initial value for ParentEntityId.</param>
        /// <param name="userId">Initial value for UserId.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static ExternalApplicationItemExtensionContract CreateExternalApplicationItemExtensionContract(global::System.Guid ID, global::System.Guid parentEntityId, global::System.Guid userId)
        {
            // This factory sets only the key and the two Guid references the schema marks as
            // required. EntityType and every other inherited property keep their default values
            // until assigned.
            ExternalApplicationItemExtensionContract externalApplicationItemExtensionContract = new ExternalApplicationItemExtensionContract();
            // Id is the key named in KeyAttribute, so it decides which member of the
            // ExternalApplicationItemExtensions set this object stands for. Guid.Empty is not
            // rejected here.
            externalApplicationItemExtensionContract.Id = ID;
            // ParentEntityId is copied as given. The factory does not check that it refers to an
            // existing record.
            externalApplicationItemExtensionContract.ParentEntityId = parentEntityId;
            // UserId is likewise copied without validation, and Guid.Empty passes through
            // unchanged.
            externalApplicationItemExtensionContract.UserId = userId;
            // The returned object is not attached to any DataServiceContext; the caller decides
            // whether and how it is tracked.
            return externalApplicationItemExtensionContract;
        }

        /// <summary>
        /// There are no comments for Property EntityType in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("EntityType")]
        public string EntityType
        {
            // Reading the property has no side effects and raises no notification.
            get
            {
                // This returns null until a value has been assigned, including on objects built by
                // the factory above.
                return this._EntityType;
            }
            // Every assignment goes through this setter, so the change notification is raised
            // whenever EntityType is written through the property.
            set
            {
                // There is no equality or null check, so assigning the same value or null still
                // stores it and still raises the change notification.
                this._EntityType = value;
                // The change is raised after the field is written, so a listener that reads
                // EntityType sees the new value. The name passed must stay "EntityType", matching
                // the OriginalName on this property; a different string would report a change to a
                // property listeners cannot match. OnPropertyChanged is inherited from
                // ExternalApplicationItemContract, so this class adds no notification logic of its
                // own.
                this.OnPropertyChanged("EntityType");
            }
        }
        /// <summary>
        /// This backing field is written only by the EntityType setter shown here. Writing it
        /// directly would skip the change notification.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private string _EntityType;
    }
}
