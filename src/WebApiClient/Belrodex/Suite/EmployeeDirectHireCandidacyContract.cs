namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeDirectHireCandidacyContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("Id")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeDirectHireCandidacyContract")]
    public partial class EmployeeDirectHireCandidacyContract : global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeCandidacyContract
    {
        /// <summary>
        /// Create a new EmployeeDirectHireCandidacyContract object.
        /// </summary>
        /// <param name="ID">Initial value of Id.</param>
        /// <param name="orderId">Initial value of OrderId.</param>
        /// <param name="employeeId">Initial value of EmployeeId.</param>
        /// <param name="statusId">Initial value of StatusId.</param>
        /// <param name="isActive">Initial value of IsActive.</param>
        /// <param name="createdDateTime">Initial value of CreatedDateTime.</param>
        /// <param name="orderPublicId">Initial value of OrderPublicId.</param>
        /// <param name="orderCustomerId">Initial value of OrderCustomerId.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        public static global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeDirectHireCandidacyContract CreateEmployeeDirectHireCandidacyContract(global::System.Guid ID, global::System.Guid orderId, global::System.Guid employeeId, int statusId, bool isActive, global::System.DateTimeOffset createdDateTime, int orderPublicId, global::System.Guid orderCustomerId)
        {
            // The factory is the way to set every non-nullable property in a single call. The
            // parameterless constructor leaves them all at their defaults.
            global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeDirectHireCandidacyContract employeeDirectHireCandidacyContract = new global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeDirectHireCandidacyContract();
            // Id is the key named in the class's KeyAttribute. If it stays at Guid.Empty, every
            // new object carries the same key, and the client context cannot tell them apart.
            employeeDirectHireCandidacyContract.Id = ID;
            employeeDirectHireCandidacyContract.OrderId = orderId;
            employeeDirectHireCandidacyContract.EmployeeId = employeeId;
            // StatusId is a plain integer. Nothing in this code checks its range; any value
            // reaches the service as given.
            employeeDirectHireCandidacyContract.StatusId = statusId;
            employeeDirectHireCandidacyContract.IsActive = isActive;
            employeeDirectHireCandidacyContract.CreatedDateTime = createdDateTime;
            // OrderPublicId is a separate integer identifier for the order, set next to the Guid
            // OrderId. The two are assigned independently, and nothing here checks that they
            // agree.
            employeeDirectHireCandidacyContract.OrderPublicId = orderPublicId;
            employeeDirectHireCandidacyContract.OrderCustomerId = orderCustomerId;
            return employeeDirectHireCandidacyContract;
        }
    }
    #endregion Entities
}
