namespace EvraTo.Contracts.Custom.Vessel
{
    /// <summary>
    /// The vessel audit log detail returned by GetVesselAuditLogDetail.
    /// </summary>
    public class VesselAuditLogDetail
    {
    }
}
