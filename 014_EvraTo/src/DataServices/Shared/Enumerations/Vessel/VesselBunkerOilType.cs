/*
 * Lists bunker oil, fluid and tank kinds, each with a Name and a KeyValue, with values from 0 to
 * 38 and no gaps. Entries 0 to 12 mostly use one-letter or short keys, while 13 to 38 use keys
 * equal to their identifiers. This places similar-looking entries side by side under different
 * keys, such as DieselOil ("D") and DO ("DO").
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// default(VesselBunkerOilType) is FuelOil, the member with 0; NA (13) and NONE (21) are
    /// ordinary members and never the default.
    /// </summary>
    public enum VesselBunkerOilType
    {
        [EnumValueDataAttribute(Name = "Fuel Oil", KeyValue = "F")]
        FuelOil = 0,

        [EnumValueDataAttribute(Name = "Diesel Oil", KeyValue = "D")]
        DieselOil = 1,

        [EnumValueDataAttribute(Name = "Gas Oil", KeyValue = "G")]
        GasOil = 2,

        /// <summary>
        /// LubOil keeps the two-letter key "LO" while its coded neighbours use a single letter.
        /// </summary>
        [EnumValueDataAttribute(Name = "Lube Oil", KeyValue = "LO")]
        LubOil = 3,

        [EnumValueDataAttribute(Name = "Low Sulphur Fuel Oil", KeyValue = "L")]
        LowSulphurFuelOil = 4,

        [EnumValueDataAttribute(Name = "Liquefied Natural Gas", KeyValue = "N")]
        LiquefiedNaturalGas = 5,

        /// <summary>
        /// For BallastTank, BilgeTank, SludgeOil, SewageHoldingTanks and CargoTank the KeyValue is
        /// readable text containing a space. BilgeTank and CargoTank use the singular "Tank" in the
        /// key but "Tanks" in the Name.
        /// </summary>
        [EnumValueDataAttribute(Name = "Ballast Tank", KeyValue = "Ballast Tank")]
        BallastTank = 6,

        [EnumValueDataAttribute(Name = "Bilge Tanks", KeyValue = "Bilge Tank")]
        BilgeTank = 7,

        [EnumValueDataAttribute(Name = "Sludge Oil", KeyValue = "Sludge Oil")]
        SludgeOil = 8,

        /// <summary>
        /// FreshWater has the Name "Fresh Water Tanks" but the one-letter key "W".
        /// </summary>
        [EnumValueDataAttribute(Name = "Fresh Water Tanks", KeyValue = "W")]
        FreshWater = 9,

        [EnumValueDataAttribute(Name = "Sewage Holding Tanks", KeyValue = "Sewage Holding Tanks")]
        SewageHoldingTanks = 10,

        [EnumValueDataAttribute(Name = "Cargo Tanks", KeyValue ="Cargo Tank")]
        CargoTank=11,

        [EnumValueDataAttribute(Name = "Liquefied Petroleum Gas", KeyValue = "P")]
        LiquefiedPetroleumGas = 12,
        /// <summary>
        /// From NA onward each KeyValue is the identifier. FW Rete, Low Sulphur, the Fuel Oil
        /// entries, Sludge Typ and Grey Water keep a space in their Name that the key drops.
        /// </summary>
        [EnumValueDataAttribute(Name = "NA", KeyValue = "NA")]
        NA = 13,
        [EnumValueDataAttribute(Name = "CO", KeyValue = "CO")]
        CO = 14,
        [EnumValueDataAttribute(Name = "IFO", KeyValue = "IFO")]
        IFO = 15,
        [EnumValueDataAttribute(Name = "BWTS", KeyValue = "BWTS")]
        BWTS = 16,
        [EnumValueDataAttribute(Name = "ART", KeyValue = "ART")]
        ART = 17,
        [EnumValueDataAttribute(Name = "FW Rete", KeyValue = "FWRete")]
        FWRete = 18,
        [EnumValueDataAttribute(Name = "FE", KeyValue = "FE")]
        FE = 19,
        [EnumValueDataAttribute(Name = "MLO", KeyValue = "MLO")]
        MLO = 20,
        [EnumValueDataAttribute(Name = "NONE", KeyValue = "NONE")]
        NONE = 21,
        /// <summary>
        /// DO (22) is a separate member from DieselOil (1), with keys "DO" and "D", so each key
        /// identifies only its own member. "DO" is also DieselOil's key in
        /// VesselBunkerLubeOilLabelType.
        /// </summary>
        [EnumValueDataAttribute(Name = "DO", KeyValue = "DO")]
        DO = 22,
        [EnumValueDataAttribute(Name = "HFO", KeyValue = "HFO")]
        HFO = 23,
        [EnumValueDataAttribute(Name = "ULSFO", KeyValue = "ULSFO")]
        ULSFO = 24,
        [EnumValueDataAttribute(Name = "MDO", KeyValue = "MDO")]
        MDO = 25,
        [EnumValueDataAttribute(Name = "MM", KeyValue = "MM")]
        MM = 26,
        /// <summary>
        /// LSFO (27) likewise differs from LowSulphurFuelOil (4, key "L") and from LowSulphur (28).
        /// "LSFO" is also the key of LowSulphurFuelOil in VesselBunkerLubeOilLabelType.
        /// </summary>
        [EnumValueDataAttribute(Name = "LSFO", KeyValue = "LSFO")]
        LSFO = 27,
        [EnumValueDataAttribute(Name = "Low Sulphur", KeyValue = "LowSulphur")]
        LowSulphur = 28,
        /// <summary>
        /// Each of the four Fuel Oil entries (29 to 32) has as its key the words joined without
        /// spaces, separate from HFO (23) and ULSFO (24).
        /// </summary>
        [EnumValueDataAttribute(Name = "Fuel Oil HFO", KeyValue = "FuelOilHFO")]
        FuelOilHFO = 29,
        [EnumValueDataAttribute(Name = "Fuel Oil DMA", KeyValue = "FuelOilDMA")]
        FuelOilDMA = 30,
        [EnumValueDataAttribute(Name = "Fuel Oil VLSFO", KeyValue = "FuelOilVLSFO")]
        FuelOilVLSFO = 31,
        [EnumValueDataAttribute(Name = "Fuel Oil ULSFO", KeyValue = "FuelOilULSFO")]
        FuelOilULSFO = 32,
        /// <summary>
        /// Lube, Bilge, Sewage and Ballast (33, 34, 36, 37) are separate from LubOil, BilgeTank,
        /// SewageHoldingTanks and BallastTank. Those four have the keys "LO", "Bilge Tank", "Sewage
        /// Holding Tanks" and "Ballast Tank".
        /// </summary>
        [EnumValueDataAttribute(Name = "Lube", KeyValue = "Lube")]
        Lube = 33,
        [EnumValueDataAttribute(Name = "Bilge", KeyValue = "Bilge")]
        Bilge = 34,
        [EnumValueDataAttribute(Name = "Sludge Typ", KeyValue = "SludgeTyp")]
        SludgeTyp = 35,
        [EnumValueDataAttribute(Name = "Sewage", KeyValue = "Sewage")]
        Sewage = 36,
        [EnumValueDataAttribute(Name = "Ballast", KeyValue = "Ballast")]
        Ballast = 37,
        [EnumValueDataAttribute(Name = "Grey Water", KeyValue = "GreyWater")]
        GreyWater = 38
    }
}
