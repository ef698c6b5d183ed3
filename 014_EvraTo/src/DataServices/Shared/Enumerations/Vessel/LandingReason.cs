/*
 * Reasons for landing an item, numbered 0 to 2 explicitly. IncorrectItem here has a different code
 * from IncorrectItems in LandingItemSource, though both show "Incorrect Item".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum LandingReason
    {
        [EnumValueData(KeyValue = "SYST00000207", Name = "Gas bottles")]
        GasBottles = 0,

        [EnumValueData(KeyValue = "SYST00000208", Name = "Incorrect Item")]
        IncorrectItem = 1,

        [EnumValueData(KeyValue = "SYST00000211", Name = "Return Damaged Goods")]
        ReturnDamagedGoods = 2
    }
}
