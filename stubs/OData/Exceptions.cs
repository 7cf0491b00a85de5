// Stand-in for Microsoft.OData.Client: the exceptions a failed request throws.
using System;

namespace Microsoft.OData.Client
{
    /// <summary>The service answered with an error status; Message is the error it sent.</summary>
    public sealed class DataServiceClientException : InvalidOperationException
    {
        public DataServiceClientException(string message)
            : base(message)
        {
        }
    }

    /// <summary>A query or action failed; InnerException is the DataServiceClientException.</summary>
    public sealed class DataServiceQueryException : InvalidOperationException
    {
        public DataServiceQueryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
