namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// OriginalName keeps the wire name "TimeCardContractSingle" tied to this type, so renaming the
    /// class does not change how the OData client maps it. Each constructor only forwards to
    /// DataServiceQuerySingle, which builds the query for one TimeCardContract at the given path.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("TimeCardContractSingle")]
    public class TimeCardContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<TimeCardContract>
    {
        /// <summary>
        /// Initialize a new TimeCardContractSingle object.
        /// </summary>
        public TimeCardContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {}

        /// <summary>
        /// Initialize a new TimeCardContractSingle object.
        /// </summary>
        public TimeCardContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {}

        /// <summary>
        /// Initialize a new TimeCardContractSingle object.
        /// </summary>
        public TimeCardContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<TimeCardContract> query) : 
                base(query) {}
    }
}
