using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Order Audit Log Source.
    /// </summary>
    public enum OrderAuditLogSource
    {
        [EnumValueData(Name = "Ship Sure", KeyValue = "ShipSure")]
        ShipSure
    }
}
