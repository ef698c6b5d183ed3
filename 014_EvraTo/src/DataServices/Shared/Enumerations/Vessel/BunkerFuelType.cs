/*
 * Lists bunker fuel and water types, 25 members at integers 0 to 24 in declaration order, each
 * with a display Name and a key. The first twelve keys are opaque codes, and the rest are
 * upper-case or mixed-case words. Adding a member anywhere but the end changes the integer of
 * every member after it.
 */
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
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

        /// <summary>
        /// Ammonia comes after Hydrogen in the list although its code is lower, so integer order
        /// (Ammonia is 11) does not follow code order.
        /// </summary>
        [EnumValueData(Name = "Ammonia", KeyValue = "GLAS00000435")]
        Ammonia,
        /// <summary>
        /// From here the keys are the upper-case Name with underscores in place of spaces, so
        /// "AVIATION FUEL" becomes AVIATION_FUEL.
        /// </summary>
        [EnumValueData(Name = "ATMOSPHERIC DIFFUSER", KeyValue = "ATMOSPHERIC_DIFFUSER")]
        ATMOSPHERIC_DIFFUSER,
        [EnumValueData(Name = "AVIATION FUEL", KeyValue = "AVIATION_FUEL")]
        AVIATION_FUEL,
        [EnumValueData(Name = "BIO GAS METHANE", KeyValue = "BIO_GAS_METHANE")]
        BIO_GAS_METHANE,
        /// <summary>
        /// BIODIESEL (15) is a separate member from BioDiesel (8) and has a word key instead of a
        /// code; ETHANOL (22) and BIO_GAS_METHANE (14) likewise stand apart from the coded entries.
        /// </summary>
        [EnumValueData(Name = "BIODIESEL", KeyValue = "BIODIESEL")]
        BIODIESEL,
        [EnumValueData(Name = "BIOETHANOL", KeyValue = "BIOETHANOL")]
        BIOETHANOL,
        [EnumValueData(Name = "COAL TAR DERIVED METHANOL", KeyValue = "COAL_TAR_DERIVED_METHANOL")]
        COAL_TAR_DERIVED_METHANOL,
        [EnumValueData(Name = "ETHANOL FERMENTATION", KeyValue = "ETHANOL_FERMENTATION")]
        ETHANOL_FERMENTATION,
        [EnumValueData(Name = "ETHANOL GASIFICATION", KeyValue = "ETHANOL_GASIFICATION")]
        ETHANOL_GASIFICATION,
        [EnumValueData(Name = "ETHANOL HYDROTHERMAL", KeyValue = "ETHANOL_HYDROTHERMAL")]
        ETHANOL_HYDROTHERMAL,
        [EnumValueData(Name = "GAS TO LIQUID DIESEL", KeyValue = "GAS_TO_LIQUID_DIESEL")]
        GAS_TO_LIQUID_DIESEL,
        [EnumValueData(Name = "ETHANOL", KeyValue = "ETHANOL")]
        ETHANOL,
        /// <summary>
        /// FWBallast and Water close the list with mixed-case word keys, and Water holds the last
        /// integer, 24.
        /// </summary>
        [EnumValueData(Name = "FW Ballast", KeyValue = "FWBallast")]
        FWBallast,
        [EnumValueData(Name = "Water", KeyValue = "Water")]
        Water
    }
}
