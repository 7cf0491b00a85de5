namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// No comments available in the schema for EntityCollection of element of type DocumentContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DocumentContractSingle")]
    public class DocumentContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<DocumentContract> {
        
        /// <summary>
        /// Initialize a new DocumentContractSingle object.
        /// </summary>
        public DocumentContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new DocumentContractSingle object.
        /// </summary>
        public DocumentContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new DocumentContractSingle object.
        /// </summary>
        public DocumentContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<DocumentContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// No comments available in the schema for EntityCollection of element of type MessageContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("MessageContractSingle")]
    public class MessageContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<MessageContract> {
        
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<RelationContract> _Relations;
        
        /// <summary>
        /// Initialize a new MessageContractSingle object.
        /// </summary>
        public MessageContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new MessageContractSingle object.
        /// </summary>
        public MessageContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new MessageContractSingle object.
        /// </summary>
        public MessageContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<MessageContract> query) : 
                base(query) {
        }
        
        /// <summary>
        /// There are no comments for Relations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Relations")]
        public Microsoft.OData.Client.DataServiceQuery<RelationContract> Relations {
            get {
                // Appending a navigation segment is only valid on a composable query. A
                // non-composable one, such as a function result, throws here before anything is
                // cached, so later reads throw the same way.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // The Relations query is built on first read and then reused, so every later read
                // returns the same query object bound to the same path.
                if ((this._Relations == null)) {
                    // GetPath extends this single-message path with the Relations segment, so the
                    // query targets that message's relations rather than a top-level set.
                    this._Relations = Context.CreateQuery<RelationContract>(this.GetPath("Relations"));
                }
                return this._Relations;
            }
        }
    }
    /// <summary>
    /// No comments available in the schema for EntityCollection of element of type RelationContractSingle
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("RelationContractSingle")]
    public class RelationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<RelationContract> {
        
        /// <summary>
        /// Initialize a new RelationContractSingle object.
        /// </summary>
        public RelationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        
        /// <summary>
        /// Initialize a new RelationContractSingle object.
        /// </summary>
        public RelationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        
        /// <summary>
        /// Initialize a new RelationContractSingle object.
        /// </summary>
        public RelationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<RelationContract> query) : 
                base(query) {
        }
    }
}
