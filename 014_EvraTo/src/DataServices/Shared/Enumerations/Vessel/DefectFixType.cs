/*
 * Lists how a defect was fixed, each member with a prefixed code. The codes 18, 19 and 23 are not
 * contiguous.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DefectFixType
    {
        [EnumValueData(Name = "Permanent", KeyValue = "GLAS00000018")]
        Permanent,
        [EnumValueData(Name = "Temporary", KeyValue = "GLAS00000019")]
        Temporary,
        [EnumValueData(Name = "Design Change", KeyValue = "GLAS00000023")]
        DesignChange
    }
}
