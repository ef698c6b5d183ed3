/*
 * Three conduct options numbered implicitly, NotApplicable 0, Mandatory 1 and Optional 2, each
 * carrying a display name and key through EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InspectionConductType : int
    {
        [EnumValueData(Name = "Not Applicable", KeyValue = "GLAS00000016")]
        NotApplicable,
        [EnumValueData(Name = "Mandatory", KeyValue = "GLAS00000017")]
        Mandatory,
        [EnumValueData(Name = "Optional", KeyValue = "GLAS00000018")]
        Optional
    }
}
