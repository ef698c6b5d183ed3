/*
 * Three responsibility sources, ShipStaff 0, Office 1 and ThirdParty 2. Their Names repeat the
 * identifiers, and their keys are codes.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum ResponsibilitySource
    {
        [EnumValueData(Name = "ShipStaff", KeyValue = "GLAS00000550")]
        ShipStaff,
        [EnumValueData(Name = "Office", KeyValue = "GLAS00000551")]
        Office,
        [EnumValueData(Name = "ThirdParty", KeyValue = "GLAS00000552")]
        ThirdParty
    }
}
