namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.UserSettingContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("UserSettingContractSingle")]
    public class UserSettingContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<UserSettingContract> {
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.UserSettingContractSingle object.
        /// </summary>
        public UserSettingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.UserSettingContractSingle object.
        /// </summary>
        public UserSettingContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.UserSettingContractSingle object.
        /// </summary>
        public UserSettingContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<UserSettingContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.AppointmentRelationContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AppointmentRelationContractSingle")]
    public class AppointmentRelationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<AppointmentRelationContract> {
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.AppointmentRelationContractSingle object.
        /// </summary>
        public AppointmentRelationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.AppointmentRelationContractSingle object.
        /// </summary>
        public AppointmentRelationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.AppointmentRelationContractSingle object.
        /// </summary>
        public AppointmentRelationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<AppointmentRelationContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for Belrodex.WebApiClient.Belrodex.Suite.SessionContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("SessionContractSingle")]
    public class SessionContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<SessionContract> {
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.SessionContractSingle object.
        /// </summary>
        public SessionContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.SessionContractSingle object.
        /// </summary>
        public SessionContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new Belrodex.WebApiClient.Belrodex.Suite.SessionContractSingle object.
        /// </summary>
        public SessionContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<SessionContract> query) : 
                base(query) {
        }
    }
}
