namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    /// <summary>
    /// Client mirror of the service's batch content type; the OriginalName attribute keeps the wire
    /// name used when the proxy maps payloads to this class.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ODataBatchContent")]
    public class ODataBatchContent : global::Belrodex.WebApiClient.System.Net.Http.HttpContent
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Responses")]
        public global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem> Responses
        {
            get
            {
                return this._Responses;
            }
            set
            {
                // Replacing the whole collection raises change notification for "Responses";
                // adding or removing items in place does not go through this setter.
                this._Responses = value;
                this.OnPropertyChanged("Responses");
            }
        }
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem> _Responses = new global::System.Collections.ObjectModel.ObservableCollection<ODataBatchResponseItem>();
    }
}
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("OperationResponseItem")]
    public class OperationResponseItem : ODataBatchResponseItem
    {
    }
}
namespace Belrodex.WebApiClient.System.Web.OData.Batch
{
    /// <summary>
    /// Batch result for a change set, grouping several response messages under one item, unlike
    /// OperationResponseItem, which declares no members of its own.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ChangeSetResponseItem")]
    public class ChangeSetResponseItem : ODataBatchResponseItem
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [global::Microsoft.OData.Client.OriginalNameAttribute("Responses")]
        public global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage> Responses
        {
            get
            {
                return this._Responses;
            }
            set
            {
                // The setter accepts null as given, so after assigning null, readers must handle a
                // missing collection even though construction never leaves one.
                this._Responses = value;
                this.OnPropertyChanged("Responses");
            }
        }
        /// <summary>
        /// Holds the individual response messages that belong to one change set, initialised empty
        /// so each item begins with zero responses.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage> _Responses = new global::System.Collections.ObjectModel.ObservableCollection<global::Belrodex.WebApiClient.Belrodex.Suite.HttpResponseMessage>();
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    /// <summary>
    /// Derived content types add no members here; they exist so payloads naming these types map to
    /// a matching client class.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("ByteArrayContent")]
    public class ByteArrayContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("FormUrlEncodedContent")]
    public class FormUrlEncodedContent : ByteArrayContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("StringContent")]
    public class StringContent : ByteArrayContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("MultipartContent")]
    public class MultipartContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("MultipartFormDataContent")]
    public class MultipartFormDataContent : MultipartContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("StreamContent")]
    public class StreamContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("ByteRangeStreamContent")]
    public class ByteRangeStreamContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("ObjectContent")]
    public class ObjectContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("ObjectContent_1OfT")]
    public class ObjectContent_1OfT : ObjectContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("PushStreamContent")]
    public class PushStreamContent : HttpContent
    {
    }
}
namespace Belrodex.WebApiClient.System.Net.Http
{
    [global::Microsoft.OData.Client.OriginalNameAttribute("HttpMessageContent")]
    public class HttpMessageContent : HttpContent
    {
    }
}
