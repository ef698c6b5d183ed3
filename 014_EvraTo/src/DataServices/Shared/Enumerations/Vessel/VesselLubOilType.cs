/*
 * Lists lube oil types, values 0 to 7; the first four carry coded keys and the last four use their
 * identifier as key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// default(VesselLubOilType) is LubOilTypeAuxillary (0). For entries 0 to 3 the Name repeats
    /// the identifier, so the Name and the KeyValue are different text.
    /// </summary>
    public enum VesselLubOilType
    {
        [EnumValueDataAttribute(Name = "LubOilTypeAuxillary", KeyValue = "GLAS00000013")]
        LubOilTypeAuxillary = 0,

        [EnumValueDataAttribute(Name = "LubOilTypeCLO", KeyValue = "GLAS00000014")]
        LubOilTypeCLO = 1,

        [EnumValueDataAttribute(Name = "LubOilTypeCrankCase", KeyValue = "GLAS00000015")]
        LubOilTypeCrankCase = 2,

        [EnumValueDataAttribute(Name = "LubOilTypeGeneral", KeyValue = "GLAS00000019")]
        LubOilTypeGeneral = 3,
        /// <summary>
        /// Cylinder, System, Crosshead and Turbo (4 to 7) are separate from the four LubOilType
        /// entries, and each has the same text as its Name, KeyValue and identifier.
        /// </summary>
        [EnumValueDataAttribute(Name = "Cylinder", KeyValue = "Cylinder")]
        Cylinder = 4,
        [EnumValueDataAttribute(Name = "System", KeyValue = "System")]
        System = 5,
        [EnumValueDataAttribute(Name = "Crosshead", KeyValue = "Crosshead")]
        Crosshead = 6,
        [EnumValueDataAttribute(Name = "Turbo", KeyValue = "Turbo")]
        Turbo = 7
    }
}
