namespace Belrodex.WebApiClient.System
{
    /// <summary>
    /// There are no comments for Version in the schema.
    /// </summary>
    [global::Microsoft.OData.Client.OriginalNameAttribute("Version")]
    public partial class Version
    {
    }
}
