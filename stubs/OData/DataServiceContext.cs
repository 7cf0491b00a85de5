// Stand-in for Microsoft.OData.Client: DataServiceContext, which builds the request paths, sends the requests and raises their events.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.OData.Client
{
    /// <summary>The client side of an OData service at BaseUri.</summary>
    public class DataServiceContext
    {
        private static readonly HttpClient httpClient = new HttpClient(new HttpClientHandler { UseCookies = false });

        /// <summary>The service root is kept ending with '/', so relative paths resolve below it.</summary>
        public DataServiceContext(Uri serviceRoot)
        {
            this.BaseUri = serviceRoot.OriginalString.EndsWith("/", StringComparison.Ordinal) ? serviceRoot : new Uri(serviceRoot.OriginalString + "/", UriKind.Absolute);
        }

        public Uri BaseUri { get; private set; }

        /// <summary>Raised before each request is sent; handlers may set its headers.</summary>
        public event EventHandler<SendingRequest2EventArgs> SendingRequest2;

        /// <summary>Raised when the response to a request has arrived, before its body is read.</summary>
        public event EventHandler<ReceivingResponseEventArgs> ReceivingResponse;

        public DataServiceQuery<T> CreateQuery<T>(string entitySetName)
        {
            return new DataServiceQuery<T>();
        }

        /// <summary>Builds the path "path/functionName(name=value,...)" of a bound function.</summary>
        public DataServiceQuerySingle<T> CreateFunctionQuerySingle<T>(string path, string functionName, bool isComposable, params UriOperationParameter[] parameters)
        {
            string arguments = string.Join(",", parameters.Select(p => p.Name + "=" + FormatLiteral(p.Value)).ToArray());
            string functionPath = string.IsNullOrEmpty(path) ? functionName : path + "/" + functionName;
            return new DataServiceQuerySingle<T>(this, functionPath + "(" + arguments + ")", isComposable);
        }

        /// <summary>
        /// Gives the URI of an entity from its class's EntitySet and Key attributes and its key
        /// values. Returns false when the class has no entity set or there is no BaseUri.
        /// </summary>
        public bool TryGetUri(object entity, out Uri identity)
        {
            identity = null;
            Type type = entity.GetType();
            EntitySetAttribute entitySet = (EntitySetAttribute)Attribute.GetCustomAttribute(type, typeof(EntitySetAttribute), true);
            KeyAttribute key = (KeyAttribute)Attribute.GetCustomAttribute(type, typeof(KeyAttribute), true);
            if (entitySet == null || key == null || this.BaseUri == null)
            {
                return false;
            }
            string keyText = key.KeyNames.Count == 1
                ? FormatLiteral(type.GetProperty(key.KeyNames[0]).GetValue(entity, null))
                : string.Join(",", key.KeyNames.Select(name => name + "=" + FormatLiteral(type.GetProperty(name).GetValue(entity, null))).ToArray());
            identity = this.CreateRequestUri(entitySet.EntitySet + "(" + keyText + ")");
            return true;
        }

        /// <summary>Resolves a path against BaseUri; an absolute URI is kept as it is.</summary>
        internal Uri CreateRequestUri(string uriString)
        {
            Uri uri = new Uri(uriString, UriKind.RelativeOrAbsolute);
            return uri.IsAbsoluteUri || this.BaseUri == null ? uri : new Uri(this.BaseUri, uri);
        }

        /// <summary>
        /// Sends one request with a JSON body (or none), raising SendingRequest2 before and
        /// ReceivingResponse after. A status outside 2xx throws a DataServiceQueryException whose
        /// inner DataServiceClientException carries the error. Returns the response body.
        /// </summary>
        internal async Task<string> SendAsync(HttpMethod method, Uri requestUri, string jsonBody)
        {
            HttpClientRequestMessage requestMessage = new HttpClientRequestMessage(method, requestUri);
            requestMessage.SetHeader("Accept", "application/json");
            if (jsonBody != null)
            {
                requestMessage.SetHeader("Content-Type", "application/json");
            }
            this.SendingRequest2?.Invoke(this, new SendingRequest2EventArgs(requestMessage));

            HttpContent content = jsonBody == null ? null : new StringContent(jsonBody, Encoding.UTF8);
            using (HttpRequestMessage request = requestMessage.ToHttpRequestMessage(content))
            using (HttpResponseMessage response = await httpClient.SendAsync(request).ConfigureAwait(false))
            {
                this.ReceivingResponse?.Invoke(this, new ReceivingResponseEventArgs(new HttpClientResponseMessage(response)));
                string text = response.Content == null ? string.Empty : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    string message = string.IsNullOrEmpty(text) ? response.ReasonPhrase : text;
                    throw new DataServiceQueryException("An error occurred while processing this request.", new DataServiceClientException(message));
                }
                return text;
            }
        }

        /// <summary>
        /// Reads a JSON response as T: either the object itself or the "value" of an OData
        /// wrapper. An empty body gives default(T). Entities get this context.
        /// </summary>
        internal T Materialize<T>(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return default(T);
            }
            JToken token;
            using (JsonTextReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                token = JToken.ReadFrom(reader);
            }
            JProperty wrapped = token is JObject ? ((JObject)token).Property("value") : null;
            if (wrapped != null)
            {
                token = wrapped.Value;
            }
            T result = token.ToObject<T>();
            BaseEntityType entity = result as BaseEntityType;
            if (entity != null)
            {
                entity.Context = this;
            }
            return result;
        }

        /// <summary>Writes a value as an OData URI literal.</summary>
        internal static string FormatLiteral(object value)
        {
            if (value == null)
            {
                return "null";
            }
            if (value is string)
            {
                return "'" + ((string)value).Replace("'", "''") + "'";
            }
            if (value is bool)
            {
                return (bool)value ? "true" : "false";
            }
            if (value is DateTimeOffset)
            {
                return XmlConvert.ToString((DateTimeOffset)value);
            }
            if (value is DateTime)
            {
                return XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind);
            }
            IFormattable formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(null, CultureInfo.InvariantCulture) : value.ToString();
        }
    }
}
