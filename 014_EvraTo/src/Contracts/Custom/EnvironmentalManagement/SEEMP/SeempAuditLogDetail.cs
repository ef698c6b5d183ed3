namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    /// <summary>
    /// The seemp audit log detail returned by GetSeempAuditLogBySeempId.
    /// </summary>
    public class SeempAuditLogDetail
    {
    }
}
