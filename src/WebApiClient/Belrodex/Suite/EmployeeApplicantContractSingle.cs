namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeApplicantContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeApplicantContractSingle")]
    public partial class EmployeeApplicantContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeApplicantContract>
    {
        /// <summary>
        /// Initialize a new EmployeeApplicantContractSingle object.
        /// </summary>
        public EmployeeApplicantContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeApplicantContractSingle object.
        /// </summary>
        public EmployeeApplicantContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeApplicantContractSingle object.
        /// </summary>
        public EmployeeApplicantContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeApplicantContract> query) : 
                base(query)
        {
        }
    }
    #endregion Entities
}
