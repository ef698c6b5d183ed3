using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Entity Order Audit Log Event Type.
    /// </summary>
    public enum EntityOrderAuditLogEventType
    {
    }
}
