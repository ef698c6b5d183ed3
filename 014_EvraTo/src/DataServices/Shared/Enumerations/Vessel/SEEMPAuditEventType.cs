/*
 * Three SEEMP audit events with coded keys. The same keys appear in other enums here, such as
 * RAMappingType, so a key needs its enum.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum SEEMPAuditEventType
    {
        [EnumValueData(Name = "SEEMP Created", KeyValue = "GLAS00000001")]
        SEEMPCreated,
        [EnumValueData(Name = "SEEMP Status Updated", KeyValue = "GLAS00000002")]
        SEEMPStatusUpdated,
        [EnumValueData(Name = "SEEMP Deleted", KeyValue = "GLAS00000003")]
        SEEMPDeleted
    }
}
