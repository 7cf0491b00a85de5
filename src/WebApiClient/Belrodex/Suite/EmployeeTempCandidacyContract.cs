namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeTempCandidacyContract in the schema.
    /// </summary>
    /// <KeyProperties>
    /// Id
    /// </KeyProperties>
    [global::Microsoft.OData.Client.KeyAttribute("Id")]
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeTempCandidacyContract")]
    public partial class EmployeeTempCandidacyContract : global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeCandidacyContract
    {
        /// <summary>
        /// Create a new EmployeeTempCandidacyContract object.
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
        public static global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeTempCandidacyContract CreateEmployeeTempCandidacyContract(global::System.Guid ID, global::System.Guid orderId, global::System.Guid employeeId, int statusId, bool isActive, global::System.DateTimeOffset createdDateTime, int orderPublicId, global::System.Guid orderCustomerId)
        {
            // This mirrors the direct-hire factory with the same eight required values. The two
            // types differ only in their entity type name.
            global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeTempCandidacyContract employeeTempCandidacyContract = new global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeTempCandidacyContract();
            // Id is the key from KeyAttribute. A distinct Guid per object lets the context track
            // each one separately.
            employeeTempCandidacyContract.Id = ID;
            employeeTempCandidacyContract.OrderId = orderId;
            employeeTempCandidacyContract.EmployeeId = employeeId;
            employeeTempCandidacyContract.StatusId = statusId;
            employeeTempCandidacyContract.IsActive = isActive;
            // CreatedDateTime is a DateTimeOffset and keeps its offset, for example 09:00 at
            // +02:00, instead of converting the value to local time.
            employeeTempCandidacyContract.CreatedDateTime = createdDateTime;
            employeeTempCandidacyContract.OrderPublicId = orderPublicId;
            employeeTempCandidacyContract.OrderCustomerId = orderCustomerId;
            // The object is returned detached. It reaches the service only after it is added to a
            // context and changes are saved.
            return employeeTempCandidacyContract;
        }
    }
    #endregion Entities
}
