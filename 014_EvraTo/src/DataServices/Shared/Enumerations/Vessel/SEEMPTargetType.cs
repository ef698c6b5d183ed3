/*
 * Two SEEMP target types: TargetInNumeric with a coded key, and DESIGNED_VALUE, whose key is its
 * identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum SEEMPTargetType
    {
        [EnumValueData(Name = "Target in Numeric", KeyValue = "GLAS00000002")]
        TargetInNumeric,
        [EnumValueData(Name = "DESIGNED VALUE", KeyValue = "DESIGNED_VALUE")]
        DESIGNED_VALUE
    }
}
