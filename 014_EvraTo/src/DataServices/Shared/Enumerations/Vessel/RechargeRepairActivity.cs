/*
 * Two refrigerant activities, values 0 and 1. Their Names carry the unit "(kg)", while their keys
 * are codes.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum RechargeRepairActivity
    {
        [EnumValueData(Name = "Refrigerant Added (kg)", KeyValue = "GLAS00000055")]
        RefrigerantAdded,
        [EnumValueData(Name = "Refrigerant Recovered (kg)", KeyValue = "GLAS00000056")]
        RefrigerantRecovered
    }
}
