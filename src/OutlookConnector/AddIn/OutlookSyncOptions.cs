namespace Belrodex.OutlookConnector.AddIn
{
    /// <summary>
    /// Direction of an Outlook sync, as chosen in frmSyncOutlook.
    /// </summary>
    public enum OutlookSyncOptions
    {
        SyncFromBelrodexToOutlook,
        SyncFromOutlookToBelrodex,
        SyncBothBelrodexAndOutlook
    }
}
