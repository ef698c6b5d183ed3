/*
 * Two choices, Act and Condition, each stored under its own code string in KeyValue rather than
 * its enum number.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public enum OtherStandards
    {
        [EnumValueData(Name = "Act", KeyValue = "GLAS00003763")]
        Act,
        [EnumValueData(Name = "Condition", KeyValue = "GLAS00003785")]
        Condition
    }
}
