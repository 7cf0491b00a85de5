namespace Belrodex.WebApiClient.Belrodex.Suite {
    #region Entities
    /// <summary>
    /// There are no comments for EmployeeSkillContractSingle in the schema.
    /// </summary>
    /// <KeyProperties>
    /// </KeyProperties>
    [global::Microsoft.OData.Client.OriginalNameAttribute("EmployeeSkillContractSingle")]
    public partial class EmployeeSkillContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<EmployeeSkillContract>
    {
        /// <summary>
        /// Initialize a new EmployeeSkillContractSingle object.
        /// </summary>
        public EmployeeSkillContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeSkillContractSingle object.
        /// </summary>
        public EmployeeSkillContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new EmployeeSkillContractSingle object.
        /// </summary>
        public EmployeeSkillContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.EmployeeSkillContract> query) : 
                base(query)
        {
        }
    }
    #endregion Entities
}
