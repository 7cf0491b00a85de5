namespace Belrodex.WebApiClient.Belrodex.Suite {
    
    /// <summary>
    /// There are no comments for AppointmentContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AppointmentContractSingle")]
    public class AppointmentContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<AppointmentContract> {
        /// <summary>
        /// Initialize a new AppointmentContractSingle object.
        /// </summary>
        public AppointmentContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }

        /// <summary>
        /// Initialize a new AppointmentContractSingle object.
        /// </summary>
        public AppointmentContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }

        /// <summary>
        /// Initialize a new AppointmentContractSingle object.
        /// </summary>
        public AppointmentContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<AppointmentContract> query) : 
                base(query) {
        }
        
        /// <summary>
        /// Built once per instance on first read of Relations, then reused for every later read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<AppointmentRelationContract> _Relations;
        
        /// <summary>
        /// There are no comments for Relations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Relations")]
        public Microsoft.OData.Client.DataServiceQuery<AppointmentRelationContract> Relations {
            // Each read throws NotSupportedException while IsComposable is false, as when this
            // single was created with isComposable false, so no relation query is appended after a
            // step that cannot be extended.
            get {
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The composability check comes first, so a non-composable instance throws on
                // every read and never builds or caches a query.
                if ((this._Relations == null)) {
                    // The relation query uses this record's path plus the "Relations" segment and
                    // the same context as this single, so the request goes to this one
                    // appointment's relations.
                    this._Relations = this.Context.CreateQuery<AppointmentRelationContract>(this.GetPath("Relations"));
                }
                return this._Relations;
            }
        }
    }

    /// <summary>
    /// There are no comments for TaskContractSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("TaskContractSingle")]
    public class TaskContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<TaskContract> {
        /// <summary>
        /// Initialize a new TaskContractSingle object.
        /// </summary>
        public TaskContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }

        /// <summary>
        /// Initialize a new TaskContractSingle object.
        /// </summary>
        public TaskContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }

        /// <summary>
        /// Initialize a new TaskContractSingle object.
        /// </summary>
        public TaskContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<TaskContract> query) : 
                base(query) {
        }
        
        /// <summary>
        /// Same caching rule as for appointments: the task relation query is built on first read
        /// and the same object is returned afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.Web.Service.Api.Contracts.TaskRelationContract> _Relations;
        
        /// <summary>
        /// There are no comments for Relations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Relations")]
        public Microsoft.OData.Client.DataServiceQuery<global::Belrodex.WebApiClient.Belrodex.Suite.Web.Service.Api.Contracts.TaskRelationContract> Relations {
            get {
                // Throws while IsComposable is false, so relations are reachable only from a task
                // single whose path can still take another segment.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Relations == null)) {
                    // Uses this task's path with "Relations" appended, on this single's own
                    // context, so each task single has its own relation query.
                    this._Relations = this.Context.CreateQuery<global::Belrodex.WebApiClient.Belrodex.Suite.Web.Service.Api.Contracts.TaskRelationContract>(this.GetPath("Relations"));
                }
                return this._Relations;
            }
        }
    }
}
