namespace EvraTo.Contracts.Custom.PMSLibrary
{
    /// <summary>
    /// The pms library audit log detail response returned by GetPmsLibraryAuditLogDetail.
    /// </summary>
    public class PmsLibraryAuditLogDetailResponse
    {
    }
}
