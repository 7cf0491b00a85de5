using System.Collections.Generic;
using Newtonsoft.Json;

namespace Belrodex.OutlookConnector.AddIn.Models
{
    /// <summary>
    /// The OData wrapper of a collection reply, {"value":[...]}.
    /// </summary>
    public class WebApiResponse<T>
    {
        [JsonProperty("value")]
        public List<T> Value { get; set; }
    }
}
