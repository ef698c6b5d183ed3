using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    /// <summary>
    /// Number one is not used, so LSFO is two. HFO and LFO share key F, so looking up by key cannot
    /// tell them apart.
    /// </summary>
    public enum OillGradeTypeSpecificationForVoyage
    {
        [EnumValueData(Name = "HFO", KeyValue = "F")]
        FO = 0,

        [EnumValueData(Name = "LFO", KeyValue = "F")]
        LSFO = 2,

        [EnumValueData(Name = "DO", KeyValue = "D")]
        DO = 3,

        [EnumValueData(Name = "GO", KeyValue = "G")]
        GO = 4,

        [EnumValueData(Name = "LIQ GAS", KeyValue = "N")]
        LNG = 5,

        [EnumValueData(Name = "Lube Oil", KeyValue = "O")]
        LubOil = 6,
    }
}
