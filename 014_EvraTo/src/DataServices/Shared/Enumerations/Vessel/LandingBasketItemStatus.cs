/*
 * States of an item in a landing basket, set explicitly from Added at 0 to Cancelled at 3.
 * Landed's code here differs from Landed's code in LandingItemStatus.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingBasketItemStatus
    {
        [EnumValueData(KeyValue = "SYST00000238", Name = "Added")]
        Added = 0,

        [EnumValueData(KeyValue = "SYST00000239", Name = "Planned")]
        Planned = 1,

        [EnumValueData(KeyValue = "SYST00000240", Name = "Landed")]
        Landed = 2,

        [EnumValueData(KeyValue = "SYST00000241", Name = "Cancelled")]
        Cancelled = 3
    }
}
