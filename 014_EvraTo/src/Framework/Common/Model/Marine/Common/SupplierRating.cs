/*
 * Maps supplier star ratings to letter keys in reverse order, so five stars is key A and one star
 * is key E. Default has an empty Name and a null KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public enum SupplierRating
    {
        [EnumValueData(Name = "", KeyValue = null)]
        Default,

        [EnumValueData(Name = "1", KeyValue = "E")]
        Star1,
        [EnumValueData(Name = "2", KeyValue = "D")]
        Star2,
        [EnumValueData(Name = "3", KeyValue = "C")]
        Star3,
        [EnumValueData(Name = "4", KeyValue = "B")]
        Star4,
        [EnumValueData(Name = "5", KeyValue = "A")]
        Star5
    }
}
