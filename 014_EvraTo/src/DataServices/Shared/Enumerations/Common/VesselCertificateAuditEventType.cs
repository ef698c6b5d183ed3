using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Vessel Certificate Audit Event Type.
    /// </summary>
    public enum VesselCertificateAuditEventType
    {
        [EnumValueData(Name = "Deleted", KeyValue = "Deleted")]
        Deleted
    }
}
