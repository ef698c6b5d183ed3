/*
 * Four victualling item kinds tagged with Name and KeyValue: Normal is 0 and the default, then
 * OtherCost is 1, Victualling 2 and Fixed 3.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Bud Victualing Item Type.
    /// </summary>
    public enum BudVictualingItemType
    {
        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal,

        [EnumValueData(Name = "Other Cost", KeyValue = "OtherCost")]
        OtherCost,

        [EnumValueData(Name = "Victualling", KeyValue = "Victualling")]
        Victualling,

        [EnumValueData(Name = "Fixed", KeyValue = "Fixed")]
        Fixed
    }
}
