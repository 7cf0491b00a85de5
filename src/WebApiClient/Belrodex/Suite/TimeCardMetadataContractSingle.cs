namespace Belrodex.WebApiClient.Belrodex.Suite
{
    /// <summary>
    /// OriginalName pins the wire name "TimeCardMetadataContractSingle" to this type, so a class
    /// rename leaves the OData mapping unchanged. The constructors only pass their arguments to
    /// DataServiceQuerySingle; isComposable decides whether further query segments can be appended
    /// to the path.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("TimeCardMetadataContractSingle")]
    public class TimeCardMetadataContractSingle : global::Microsoft.OData.Client.DataServiceQuerySingle<TimeCardMetadataContract>
    {
        /// <summary>
        /// Initialize a new TimeCardMetadataContractSingle object.
        /// </summary>
        public TimeCardMetadataContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path) {}

        /// <summary>
        /// Initialize a new TimeCardMetadataContractSingle object.
        /// </summary>
        public TimeCardMetadataContractSingle(global::Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable) {}

        /// <summary>
        /// Initialize a new TimeCardMetadataContractSingle object.
        /// </summary>
        public TimeCardMetadataContractSingle(global::Microsoft.OData.Client.DataServiceQuerySingle<TimeCardMetadataContract> query) : 
                base(query) {}
    }
}
