/*
 * Consumption figure kinds with explicit values 0 to 5. PreviousOnHand and TotalOnHand use their
 * plain Name text as the KeyValue instead of a GLAS code.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ELBConsumptionEnums
    {
        /// <summary>
        /// The GLAS key numbers here are not in value order: Received (5) has GLAS00000316, which
        /// sits between RemainingNoon and TotalConsumed.
        /// </summary>
        [EnumValueData(Name = "Remaining Noon", KeyValue = "GLAS00000315")]
        RemainingNoon = 0,

        [EnumValueData(Name = "Total Consumed", KeyValue = "GLAS00000320")]
        TotalConsumed = 1,

        [EnumValueData(Name = "Previous On Hand", KeyValue = "Previous On Hand")]
        PreviousOnHand = 2,

        [EnumValueData(Name = "Total Port Cons", KeyValue = "GLAS00000328")]
        TotalPortCons = 3,

        [EnumValueData(Name = "Total On Hand", KeyValue = "Total On Hand")]
        TotalOnHand = 4,

        [EnumValueData(Name = "Received", KeyValue = "GLAS00000316")]
        Received = 5,
    }
}
