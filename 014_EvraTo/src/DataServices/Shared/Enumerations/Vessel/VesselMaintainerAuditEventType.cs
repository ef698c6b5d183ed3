/*
 * Lists four maintainer audit event kinds, values 0 to 3, whose keys run GLAS00000001 to
 * GLAS00000004 in the same order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum VesselMaintainerAuditEventType
    {
        [EnumValueDataAttribute(Name = "Record Created", KeyValue = "GLAS00000001")]
        RecordCreated = 0,

        [EnumValueDataAttribute(Name = "Record Updated", KeyValue = "GLAS00000002")]
        RecordUpdated = 1,

        [EnumValueDataAttribute(Name = "Activated", KeyValue = "GLAS00000003")]
        Activated = 2,

        [EnumValueDataAttribute(Name = "Deactivated", KeyValue = "GLAS00000004")]
        Deactivated = 3
    }
}
