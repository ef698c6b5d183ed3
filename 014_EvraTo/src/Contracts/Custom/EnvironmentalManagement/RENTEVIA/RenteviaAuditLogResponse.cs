namespace EvraTo.Contracts.Custom.EnvironmentalManagement.RENTEVIA
{
    /// <summary>
    /// The rentevia audit log response returned by RenteviaEntryAuditLog.
    /// </summary>
    public class RenteviaAuditLogResponse
    {
    }
}
