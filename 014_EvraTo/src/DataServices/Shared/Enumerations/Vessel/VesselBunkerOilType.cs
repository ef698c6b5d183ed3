using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The keys mix single letters, "LO", and full phrases. Code that matches on a key must use the
    /// exact string, including spaces and case.
    /// </summary>
    public enum VesselBunkerOilType
    {
        [EnumValueDataAttribute(Name = "Fuel Oil", KeyValue = "F")]
        FuelOil = 0,

        [EnumValueDataAttribute(Name = "Diesel Oil", KeyValue = "D")]
        DieselOil = 1,

        [EnumValueDataAttribute(Name = "Gas Oil", KeyValue = "G")]
        GasOil = 2,

        [EnumValueDataAttribute(Name = "Lube Oil", KeyValue = "LO")]
        LubOil = 3,

        [EnumValueDataAttribute(Name = "Low Sulphur Fuel Oil", KeyValue = "L")]
        LowSulphurFuelOil = 4,

        [EnumValueDataAttribute(Name = "Liquefied Natural Gas", KeyValue = "N")]
        LiquefiedNaturalGas = 5,

        [EnumValueDataAttribute(Name = "Ballast Tank", KeyValue = "Ballast Tank")]
        BallastTank = 6,

        /// <summary>
        /// Name is plural ("Bilge Tanks") while the key is singular ("Bilge Tank"). Matching on
        /// Name instead of KeyValue would fail.
        /// </summary>
        [EnumValueDataAttribute(Name = "Bilge Tanks", KeyValue = "Bilge Tank")]
        BilgeTank = 7,

        [EnumValueDataAttribute(Name = "Sludge Oil", KeyValue = "Sludge Oil")]
        SludgeOil = 8,

        [EnumValueDataAttribute(Name = "Fresh Water Tanks", KeyValue = "W")]
        FreshWater = 9,

        [EnumValueDataAttribute(Name = "Sewage Holding Tanks", KeyValue = "Sewage Holding Tanks")]
        SewageHoldingTanks = 10,

        [EnumValueDataAttribute(Name = "Cargo Tanks", KeyValue ="Cargo Tank")]
        CargoTank=11,

        /// <summary>
        /// LPG is added last as 12 with key "P". The letter is not derived from the name, so it
        /// must be looked up rather than guessed.
        /// </summary>
        [EnumValueDataAttribute(Name = "Liquefied Petroleum Gas", KeyValue = "P")]
        LiquefiedPetroleumGas = 12
    }
}
