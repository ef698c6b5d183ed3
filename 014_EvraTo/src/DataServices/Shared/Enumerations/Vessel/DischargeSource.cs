/*
 * Lists the two sources a discharge can come from, each keyed on a prefixed code, 75 and 76.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DischargeSource
    {
        [EnumValueData(Name = "ODS Bottle", KeyValue = "GLAS00000075")]
        ODSBottle,

        [EnumValueData(Name = "Equipment", KeyValue = "GLAS00000076")]
        Equipment,
    }
}
