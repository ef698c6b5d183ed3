/*
 * Defines a one-member enum whose only value, Reactivate, is 0 and carries the key GLAS00000126.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum PMSAttribute
    {
        [EnumValueData(Name = "Reactivate", KeyValue = "GLAS00000126")]
        Reactivate
    }
}
