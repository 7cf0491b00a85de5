// Stand-in for Microsoft.OData.Client: the query classes (DataServiceQuery<T>, DataServiceQuerySingle<T>, DataServiceActionQuerySingle<T>) and their operation parameters.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.OData.Client
{
    /// <summary>A query for a collection; the generated containers only hold it.</summary>
    public class DataServiceQuery<T>
    {
        internal DataServiceQuery()
        {
        }
    }

    /// <summary>A query for a single entity at a path relative to the context's BaseUri.</summary>
    public class DataServiceQuerySingle<T>
    {
        private readonly string path;

        public DataServiceQuerySingle(DataServiceContext context, string path)
            : this(context, path, true)
        {
        }

        public DataServiceQuerySingle(DataServiceContext context, string path, bool isComposable)
        {
            this.Context = context;
            this.path = path;
            this.IsComposable = isComposable;
        }

        public DataServiceQuerySingle(DataServiceQuerySingle<T> query)
            : this(query.Context, query.path, query.IsComposable)
        {
        }

        public DataServiceContext Context { get; }

        /// <summary>False for a function result, to which no further segment may be appended.</summary>
        public bool IsComposable { get; }

        /// <summary>This query's path, with nextSegment appended when it is given.</summary>
        public string GetPath(string nextSegment)
        {
            return nextSegment == null ? this.path : this.path + "/" + nextSegment;
        }
    }

    /// <summary>An action that returns one value: POSTs its body parameters as a JSON object.</summary>
    public class DataServiceActionQuerySingle<T>
    {
        private readonly DataServiceContext context;
        private readonly BodyOperationParameter[] parameters;

        public DataServiceActionQuerySingle(DataServiceContext context, string requestUriString, params BodyOperationParameter[] parameters)
        {
            this.context = context;
            this.RequestUri = context.CreateRequestUri(requestUriString);
            this.parameters = parameters;
        }

        public Uri RequestUri { get; }

        /// <summary>Sends {"Name": value, ...} and reads the result as T.</summary>
        public async Task<T> GetValueAsync()
        {
            JObject body = new JObject();
            foreach (BodyOperationParameter parameter in this.parameters)
            {
                body.Add(parameter.Name, parameter.Value == null ? JValue.CreateNull() : JToken.FromObject(parameter.Value));
            }
            string response = await this.context.SendAsync(HttpMethod.Post, this.RequestUri, body.ToString(Formatting.None)).ConfigureAwait(false);
            return this.context.Materialize<T>(response);
        }
    }

    /// <summary>A named parameter of a service operation.</summary>
    public abstract class OperationParameter
    {
        protected OperationParameter(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }

    /// <summary>A parameter sent in the request body of an action.</summary>
    public sealed class BodyOperationParameter : OperationParameter
    {
        public BodyOperationParameter(string name, object value)
            : base(name, value)
        {
        }
    }

    /// <summary>A parameter written into the URI of a function.</summary>
    public sealed class UriOperationParameter : OperationParameter
    {
        public UriOperationParameter(string name, object value)
            : base(name, value)
        {
        }
    }
}
