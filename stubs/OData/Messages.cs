// Stand-in for Microsoft.OData (Microsoft.OData.Core) and Microsoft.OData.Client: the request/response messages and the events that carry them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Microsoft.OData
{
    /// <summary>An outgoing request whose headers can be set before it is sent.</summary>
    public interface IODataRequestMessage
    {
        void SetHeader(string headerName, string headerValue);
    }

    /// <summary>A received response whose headers can be read.</summary>
    public interface IODataResponseMessage
    {
        string GetHeader(string headerName);
    }
}

namespace Microsoft.OData.Client
{
    /// <summary>Raised by a DataServiceContext just before it sends a request.</summary>
    public class SendingRequest2EventArgs : EventArgs
    {
        internal SendingRequest2EventArgs(global::Microsoft.OData.IODataRequestMessage requestMessage)
        {
            this.RequestMessage = requestMessage;
        }

        public global::Microsoft.OData.IODataRequestMessage RequestMessage { get; }
    }

    /// <summary>Raised by a DataServiceContext when the response to a request has arrived.</summary>
    public class ReceivingResponseEventArgs : EventArgs
    {
        internal ReceivingResponseEventArgs(global::Microsoft.OData.IODataResponseMessage responseMessage)
        {
            this.ResponseMessage = responseMessage;
        }

        public global::Microsoft.OData.IODataResponseMessage ResponseMessage { get; }
    }

    /// <summary>The headers of a request to be sent with HttpClient; they are copied onto the request when it is sent.</summary>
    internal sealed class HttpClientRequestMessage : global::Microsoft.OData.IODataRequestMessage
    {
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal HttpClientRequestMessage(HttpMethod method, Uri url)
        {
            this.Method = method;
            this.Url = url;
        }

        internal HttpMethod Method { get; }

        internal Uri Url { get; }

        public void SetHeader(string headerName, string headerValue)
        {
            if (headerValue == null)
            {
                this.headers.Remove(headerName);
            }
            else
            {
                this.headers[headerName] = headerValue;
            }
        }

        /// <summary>Builds the HttpClient request; content headers such as Content-Type go on the content.</summary>
        internal HttpRequestMessage ToHttpRequestMessage(HttpContent content)
        {
            HttpRequestMessage request = new HttpRequestMessage(this.Method, this.Url) { Content = content };
            foreach (KeyValuePair<string, string> header in this.headers)
            {
                if (!request.Headers.TryAddWithoutValidation(header.Key, header.Value) && content != null)
                {
                    content.Headers.Remove(header.Key);
                    content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            return request;
        }
    }

    /// <summary>The headers of a response received with HttpClient; several values of one header are joined with commas.</summary>
    internal sealed class HttpClientResponseMessage : global::Microsoft.OData.IODataResponseMessage
    {
        private readonly HttpResponseMessage response;

        internal HttpClientResponseMessage(HttpResponseMessage response)
        {
            this.response = response;
        }

        public string GetHeader(string headerName)
        {
            IEnumerable<string> values;
            if (this.response.Headers.TryGetValues(headerName, out values)
                || (this.response.Content != null && this.response.Content.Headers.TryGetValues(headerName, out values)))
            {
                return string.Join(",", values.ToArray());
            }
            return null;
        }
    }
}
