/*
 * Two special-area options, BalticSea (0) and NotApplicable (1), each tagged with a key through
 * EnumValueData.
 */
namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum InsideSpecialArea
    {
        [EnumValueData(Name = "Baltic Sea", KeyValue = "GLAS00000107")]
        BalticSea,

        [EnumValueData(Name = "", KeyValue = "GLAS00000108")]
        NotApplicable
    }
}
