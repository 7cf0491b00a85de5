namespace Belrodex.WebApiClient.System.Net
{
    /// <summary>
    /// There are no comments for HttpStatusCode in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("HttpStatusCode")]
    public enum HttpStatusCode
    {
    }
}
