/*
 * Lists equipment kinds 0 to 2 with coded keys. The same key strings name audit events elsewhere:
 * "GLAS00000003" is Engine here but RecordDeleted in EnvironmentAuditEventType, so a key has
 * meaning only together with its enum type.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EquipmentType
    {
        [EnumValueData(Name = "Engine", KeyValue = "GLAS00000003")]
        Engine=0,

        [EnumValueData(Name = "Generator", KeyValue = "GLAS00000004")]
        Generator=1,

        [EnumValueData(Name = "Boiler", KeyValue = "GLAS00000005")]
        Boiler=2,
    }
}
