using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Fuel and tank content types. Keys are not in ordinal order: Ammonia is declared last but has
    /// a lower key than Methanol's neighbours.
    /// </summary>
    public enum BunkerFuelType
    {
        [EnumValueData(Name = "Fuel Oil", KeyValue = "GLAS00000379")]
        FuelOil,

        [EnumValueData(Name = "Diesel Oil", KeyValue = "GLAS00000380")]
        DieselOil,

        [EnumValueData(Name = "Gas Oil", KeyValue = "GLAS00000381")]
        GasOil,

        [EnumValueData(Name = "Low Sulphur Fuel Oil", KeyValue = "GLAS00000382")]
        LowSulphurFuelOil,

        [EnumValueData(Name = "Liquefied Natural Gas", KeyValue = "GLAS00000383")]
        LiquefiedNaturalGas,

        /// <summary>
        /// This member is a water tank entry, even though the enum is named for fuel.
        /// </summary>
        [EnumValueData(Name = "Fresh Water Tanks", KeyValue = "GLAS00000384")]
        FreshWaterTanks,

        [EnumValueData(Name = "Liquefied Petroleum Gas", KeyValue = "GLAS00000385")]
        LiquefiedPetroleumGas,

        [EnumValueData(Name = "Methanol", KeyValue = "GLAS00000434")]
        Methanol,

        [EnumValueData(Name = "Bio Diesel", KeyValue = "GLAS00000436")]
        BioDiesel,

        [EnumValueData(Name = "Bio Gas", KeyValue = "GLAS00000437")]
        BioGas,

        [EnumValueData(Name = "Hydrogen", KeyValue = "GLAS00000438")]
        Hydrogen,

        [EnumValueData(Name = "Ammonia", KeyValue = "GLAS00000435")]
        Ammonia,
    }
}
