namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// The replication document tracking request sent with GetImportExportDocumentTrackingList.
    /// </summary>
    public class ReplicationDocumentTrackingRequest
    {
    }
}
