namespace EvraTo.Contracts.Custom.VesselMOC
{
    /// <summary>
    /// The moc audit log detail returned by GetMocAuditLog.
    /// </summary>
    public class MocAuditLogDetail
    {
    }
}
