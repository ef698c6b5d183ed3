/*
 * Maps seven oil and tank kinds to a spelled-out Name and a short label KeyValue such as "FO" or
 * "LSFO".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Identifiers and values 0 to 6 match those of VesselBunkerOilType, but five of the keys
    /// differ ("FO" here against "F" there), so the two enums are not interchangeable by key.
    /// </summary>
    public enum VesselBunkerLubeOilLabelType
    {
        [EnumValueDataAttribute(Name = "Fuel Oil", KeyValue = "FO")]
        FuelOil = 0,

        [EnumValueDataAttribute(Name = "Diesel Oil", KeyValue = "DO")]
        DieselOil = 1,

        [EnumValueDataAttribute(Name = "Gas Oil", KeyValue = "GO")]
        GasOil = 2,

        [EnumValueDataAttribute(Name = "Lube Oil", KeyValue = "LO")]
        LubOil = 3,

        [EnumValueDataAttribute(Name = "Low Sulphur Fuel Oil", KeyValue = "LSFO")]
        LowSulphurFuelOil = 4,

        [EnumValueDataAttribute(Name = "Liquefied Natural Gas", KeyValue = "LNG")]
        LiquefiedNaturalGas = 5,

        [EnumValueDataAttribute(Name = "Ballast Tank", KeyValue = "Ballast Tank")]
        BallastTank = 6
    }
}
