/*
 * Wraps OData single-entity queries for four order-related contract types, so callers can address
 * one entity by its resource path on a DataServiceContext and then run or extend that query. Most
 * classes only pass their constructors through to DataServiceQuerySingle, which holds the context,
 * the path and the composability flag. The contact-role wrapper also has Contact and Type
 * navigation properties. Each builds a child single-entity query from the same context and a path
 * extended by the navigation name, and keeps it in a private field so later reads return the same
 * object. Navigation throws when the current query is not composable.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderTagContractSingle")]
    public class DirectHireOrderTagContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderTagContract>
    {
        /// <summary>
        /// Takes the context that will run the query and the resource path that identifies the
        /// single tag entity.
        /// </summary>
        public DirectHireOrderTagContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {}
        /// <summary>
        /// isComposable records whether more path segments may be added to this query; it is passed
        /// unchanged to the base class.
        /// </summary>
        public DirectHireOrderTagContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {}
        /// <summary>
        /// Rewraps an existing single-entity query of the same element type as this typed wrapper.
        /// </summary>
        public DirectHireOrderTagContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderTagContract> query)
            : base(query)
        {}
    }
}
namespace Belrodex.WebApiClient.Belrodex.Suite
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderDocumentContractSingle")]
    public class DirectHireOrderDocumentContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderDocumentContract>
    {
        public DirectHireOrderDocumentContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {}
        public DirectHireOrderDocumentContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {}
        public DirectHireOrderDocumentContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderDocumentContract> query)
            : base(query)
        {}
    }
}
namespace Belrodex.WebApiClient.Belrodex.Suite
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("DirectHireOrderContactRoleContractSingle")]
    public class DirectHireOrderContactRoleContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderContactRoleContract>
    {
        /// <summary>
        /// Cache for the Contact navigation query; it is null until Contact is first read and is
        /// then reused for the life of this instance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderContactContractSingle _Contact;
        /// <summary>
        /// Cache for the Type navigation query, filled the same way on the first read of Type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::Belrodex.WebApiClient.Belrodex.Suite.ContactRoleTypeContractSingle _Type;
        public DirectHireOrderContactRoleContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {}
        public DirectHireOrderContactRoleContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {}
        public DirectHireOrderContactRoleContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderContactRoleContract> query)
            : base(query)
        {}
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Contact")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderContactContractSingle Contact
        {
            get
            {
                // A query whose path cannot be extended, such as the result of a non-composable
                // function, cannot be navigated further. Reading Contact therefore throws
                // NotSupportedException instead of building an invalid path.
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // Built only once. The child query shares this query's context, and GetPath
                // appends the segment Contact to this query's path: a role addressed at
                // .../Roles(5) yields .../Roles(5)/Contact.
                if ((this._Contact == null))
                {
                    this._Contact = new global::Belrodex.WebApiClient.Belrodex.Suite.DirectHireOrderContactContractSingle(this.Context, this.GetPath("Contact"));
                }
                return this._Contact;
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Type")]
        public global::Belrodex.WebApiClient.Belrodex.Suite.ContactRoleTypeContractSingle Type
        {
            get
            {
                // Same guard as Contact, checked on every read before the cache is consulted.
                if (!this.IsComposable)
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // Creates the Type query on first read with the segment Type appended to this
                // path, then returns the cached instance on later reads.
                if ((this._Type == null))
                {
                    this._Type = new global::Belrodex.WebApiClient.Belrodex.Suite.ContactRoleTypeContractSingle(this.Context, this.GetPath("Type"));
                }
                return this._Type;
            }
        }
    }
}
namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// Typed single-entity query for one order skill; its constructors only pass through to the
    /// base class.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("OrderSkillContractSingle")]
    public class OrderSkillContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.OrderSkillContract>
    {
        public OrderSkillContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {}
        public OrderSkillContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {}
        public OrderSkillContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<global::Belrodex.WebApiClient.Belrodex.Suite.OrderSkillContract> query)
            : base(query)
        {}
    }
}
