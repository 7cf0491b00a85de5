/*
 * Wraps single-entity OData queries for employer, salutation, message type and country contracts,
 * so callers can go from one addressed entity to its related collections or sub-entity by
 * extending the request path. Each navigation property first checks that the current query is
 * composable. It then builds a query from the shared DataServiceContext at this path plus one
 * named segment and caches it in a private field, so later reads return the same object. Nothing
 * is sent to the server here; requests run only when a returned query is executed or enumerated.
 * The salutation and message type wrappers expose only constructors.
 */
namespace Belrodex.WebApiClient.Belrodex.Suite {
    /// <summary>
    /// There are no comments for EmployerContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("EmployerContractSingle")]
    public class EmployerContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<EmployerContract> {
        /// <summary>
        /// Initialize a new EmployerContractSingle object.
        /// </summary>
        public EmployerContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new EmployerContractSingle object.
        /// </summary>
        public EmployerContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new EmployerContractSingle object.
        /// </summary>
        public EmployerContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<EmployerContract> query) : 
                base(query) {
        }
        /// <summary>
        /// Holds the Salutations query once it is first read; it stays null until then, and every
        /// later read on this instance returns this same object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<SalutationContract> _Salutations;
        /// <summary>
        /// There are no comments for Salutations in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Salutations")]
        public Microsoft.OData.Client.DataServiceQuery<SalutationContract> Salutations {
            // Navigates from this single employer to its salutations collection and returns a
            // query that has not been executed, which callers can still filter, page or enumerate.
            get {
                // A single built with isComposable set to false through the three-argument
                // constructor cannot take further path segments, so navigation is refused before
                // any path is built.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                // Lazy creation: only the first successful read builds the query; after that the
                // stored instance is handed back unchanged.
                if ((this._Salutations == null)) {
                    // GetPath appends the segment to this single's own path, so a single addressed
                    // at Employers(5) yields a collection query against Employers(5)/Salutations.
                    this._Salutations = this.Context.CreateQuery<SalutationContract>(this.GetPath("Salutations"));
                }
                return this._Salutations;
            }
        }
        /// <summary>
        /// Same lazy cache as _Salutations, filled from the Branches segment.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<BranchContract> _Branches;
        /// <summary>
        /// There are no comments for Branches in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Branches")]
        public Microsoft.OData.Client.DataServiceQuery<BranchContract> Branches {
            get {
                // The composability check comes before the cache lookup, so it runs on every read
                // rather than only on the first.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Branches == null)) {
                    // The new query shares this single's context, so its requests use that
                    // context's service root and settings.
                    this._Branches = this.Context.CreateQuery<BranchContract>(this.GetPath("Branches"));
                }
                return this._Branches;
            }
        }
        /// <summary>
        /// Lazily filled cache for the MessageTypes navigation query; null until the property is
        /// first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<MessageTypeContract> _MessageTypes;
        /// <summary>
        /// There are no comments for MessageTypes in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("MessageTypes")]
        public Microsoft.OData.Client.DataServiceQuery<MessageTypeContract> MessageTypes {
            get {
                // Throws NotSupportedException with no fallback, so callers holding a
                // non-composable single must execute it instead of navigating from it.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._MessageTypes == null)) {
                    // Built only once per EmployerContractSingle instance, so a second read of
                    // MessageTypes makes no new query object.
                    this._MessageTypes = this.Context.CreateQuery<MessageTypeContract>(this.GetPath("MessageTypes"));
                }
                return this._MessageTypes;
            }
        }
        /// <summary>
        /// Cache for the Countries navigation query, built on first read like the other collection
        /// fields.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<CountryContract> _Countries;
        /// <summary>
        /// There are no comments for Countries in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Countries")]
        public Microsoft.OData.Client.DataServiceQuery<CountryContract> Countries {
            get {
                // Same guard as the other navigation properties; a non-composable employer single
                // cannot reach its countries.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Countries == null)) {
                    // This yields the employer's Countries collection as one query. Reaching a
                    // single country's states needs a CountryContractSingle, which has its own
                    // States property.
                    this._Countries = this.Context.CreateQuery<CountryContract>(this.GetPath("Countries"));
                }
                return this._Countries;
            }
        }
        /// <summary>
        /// Cache for the employer-level States query; it is separate from the field of the same
        /// name in CountryContractSingle.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<StateContract> _States;
        /// <summary>
        /// There are no comments for States in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("States")]
        public Microsoft.OData.Client.DataServiceQuery<StateContract> States {
            get {
                // Refuses navigation when the underlying single cannot be composed, before the
                // cache is consulted.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._States == null)) {
                    // The path here hangs off the employer, for example Employers(5)/States, and
                    // not off a country, so it can return a different set than
                    // CountryContractSingle.States.
                    this._States = this.Context.CreateQuery<StateContract>(this.GetPath("States"));
                }
                return this._States;
            }
        }
        /// <summary>
        /// Cache for the AccountingPeriods query; null until the first read.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<AccountingPeriodContract> _AccountingPeriods;
        /// <summary>
        /// There are no comments for AccountingPeriods in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("AccountingPeriods")]
        public Microsoft.OData.Client.DataServiceQuery<AccountingPeriodContract> AccountingPeriods {
            get {
                // Same composability rule as the other properties: navigation is allowed only from
                // a composable single.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._AccountingPeriods == null)) {
                    // Appends the AccountingPeriods segment to this employer's path; the query
                    // runs only when executed.
                    this._AccountingPeriods = this.Context.CreateQuery<AccountingPeriodContract>(this.GetPath("AccountingPeriods"));
                }
                return this._AccountingPeriods;
            }
        }
        /// <summary>
        /// Holds a single-entity wrapper rather than a collection query, because Setting addresses
        /// one related entity.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private EmployerSettingContractSingle _Setting;
        /// <summary>
        /// There are no comments for Setting in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Setting")]
        public EmployerSettingContractSingle Setting {
            get {
                // The guard is identical here even though the result is a single rather than a
                // collection.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Setting == null)) {
                    // Uses the two-argument constructor, so the new wrapper takes the base class's
                    // default composability instead of copying this one's flag.
                    this._Setting = new EmployerSettingContractSingle(this.Context, this.GetPath("Setting"));
                }
                // Returns the cached wrapper, so repeated reads of Setting hand back the same
                // object with the same path.
                return this._Setting;
            }
        }
    }
    /// <summary>
    /// There are no comments for SalutationContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("SalutationContractSingle")]
    public class SalutationContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<SalutationContract> {
        /// <summary>
        /// Initialize a new SalutationContractSingle object.
        /// </summary>
        public SalutationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new SalutationContractSingle object.
        /// </summary>
        public SalutationContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new SalutationContractSingle object.
        /// </summary>
        public SalutationContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<SalutationContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for MessageTypeContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("MessageTypeContractSingle")]
    public class MessageTypeContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<MessageTypeContract> {
        /// <summary>
        /// Initialize a new MessageTypeContractSingle object.
        /// </summary>
        public MessageTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new MessageTypeContractSingle object.
        /// </summary>
        public MessageTypeContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new MessageTypeContractSingle object.
        /// </summary>
        public MessageTypeContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<MessageTypeContract> query) : 
                base(query) {
        }
    }
    /// <summary>
    /// There are no comments for CountryContract in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("CountryContractSingle")]
    public class CountryContractSingle : Microsoft.OData.Client.DataServiceQuerySingle<CountryContract> {
        /// <summary>
        /// Initialize a new CountryContractSingle object.
        /// </summary>
        public CountryContractSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {
        }
        /// <summary>
        /// Initialize a new CountryContractSingle object.
        /// </summary>
        public CountryContractSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {
        }
        /// <summary>
        /// Initialize a new CountryContractSingle object.
        /// </summary>
        public CountryContractSingle(Microsoft.OData.Client.DataServiceQuerySingle<CountryContract> query) : 
                base(query) {
        }
        /// <summary>
        /// Cache for the States query of this one country; filled on first read and reused
        /// afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<StateContract> _States;
        /// <summary>
        /// There are no comments for States in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("States")]
        public Microsoft.OData.Client.DataServiceQuery<StateContract> States {
            get {
                // A country single that is not composable cannot navigate to its states and throws
                // here.
                if ((this.IsComposable == false)) {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._States == null)) {
                    // Builds the path from this country's own address, for example
                    // Countries(3)/States, sharing the same context as the country single.
                    this._States = this.Context.CreateQuery<StateContract>(this.GetPath("States"));
                }
                // Later reads return this same query object rather than building another.
                return this._States;
            }
        }
    }
}
