/*
 * Holds one mapping source, EFormMaintainer, tagged with a display Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum VesTreeNodeMappingSourceEnum
    {
        [EnumValueData(Name = "EForm Maintainer", KeyValue = "GLAS00000244")]
        EFormMaintainer
    }
}
