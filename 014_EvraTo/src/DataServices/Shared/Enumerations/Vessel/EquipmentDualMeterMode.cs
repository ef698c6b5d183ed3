/*
 * Gives the dual meter modes Gas through Wind at values 0 to 4, each with a coded key. The keys
 * rise by one in the same order as the values, and Gas is the default.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EquipmentDualMeterMode
    {
        [EnumValueData(Name = "Gas", KeyValue = "SYST00000262")]
        Gas=0,

        [EnumValueData(Name = "Fuel", KeyValue = "SYST00000263")]
        Fuel= 1,

        [EnumValueData(Name = "Electric", KeyValue = "SYST00000264")]
        Electric=2,

        [EnumValueData(Name = "Solar", KeyValue = "SYST00000265")]
        Solar=3,

        [EnumValueData(Name = "Wind", KeyValue = "SYST00000266")]
        Wind=4,
    }
}
