/*
 * Engine and equipment types with values 0 to 52, each tagged with a Name and a KeyValue. Entries
 * come in several spelling styles: short codes, spaced names, single words, and upper-case forms
 * with underscores. Entries such as ME, Me and MainEngine are separate members with separate
 * numbers, so they never compare equal as enum values.
 */
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    using EvraTo.DataServices.Shared.DataAttributes;

    public enum VoyageEngineType
    {
        /// <summary>
        /// Members 0 to 6 use the same string for Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "ME", KeyValue = "ME")]
        ME = 0,

        [EnumValueData(Name = "DG", KeyValue = "DG")]
        DG = 1,

        [EnumValueData(Name = "SG", KeyValue = "SG")]
        SG = 2,

        [EnumValueData(Name = "TG", KeyValue = "TG")]
        TG = 3,

        [EnumValueData(Name = "FWG", KeyValue = "FWG")]
        FWG = 4,

        [EnumValueData(Name = "Boiler", KeyValue = "Boiler")]
        Boiler = 5,

        [EnumValueData(Name = "Incinerator", KeyValue = "Incinerator")]
        Incinerator = 6,
        /// <summary>
        /// Most entries from here have a spaced Name and a KeyValue made of the same words joined,
        /// e.g. Name "Diesel Generator" with KeyValue "DieselGenerator".
        /// </summary>
        [EnumValueData(Name = "Main Engine", KeyValue = "MainEngine")]
        MainEngine = 7,
        [EnumValueData(Name = "Diesel Generator", KeyValue = "DieselGenerator")]
        DieselGenerator = 8,
        [EnumValueData(Name = "Shaft Generator", KeyValue = "ShaftGenerator")]
        ShaftGenerator = 9,
        /// <summary>
        /// Me (10) differs from ME (0) only in letter case, both in the member name and in
        /// KeyValue, so a case-insensitive comparison of KeyValue strings cannot tell the two
        /// apart.
        /// </summary>
        [EnumValueData(Name = "Me", KeyValue = "Me")]
        Me = 10,
        [EnumValueData(Name = "Gene", KeyValue = "Gene")]
        Gene = 11,
        [EnumValueData(Name = "Thruster Fwd", KeyValue = "ThrusterFwd")]
        ThrusterFwd = 12,
        [EnumValueData(Name = "Other Engine Type", KeyValue = "OtherEngineType")]
        OtherEngineType = 13,
        [EnumValueData(Name = "Main Engine Type", KeyValue = "MainEngineType")]
        MainEngineType = 14,
        /// <summary>
        /// DG1 to DG4 are numbered entries with values 15 to 18, separate from DG (1).
        /// </summary>
        [EnumValueData(Name = "DG1", KeyValue = "DG1")]
        DG1 = 15,
        [EnumValueData(Name = "DG2", KeyValue = "DG2")]
        DG2 = 16,
        [EnumValueData(Name = "DG3", KeyValue = "DG3")]
        DG3 = 17,
        [EnumValueData(Name = "DG4", KeyValue = "DG4")]
        DG4 = 18,
        [EnumValueData(Name = "Turbo Generator", KeyValue = "TurboGenerator")]
        TurboGenerator = 19,
        [EnumValueData(Name = "Fresh Water Generator", KeyValue = "FreshWaterGenerator")]
        FreshWaterGenerator = 20,
        [EnumValueData(Name = "Boiler Generator", KeyValue = "BoilerGenerator")]
        BoilerGenerator = 21,
        [EnumValueData(Name = "Incineration Generator", KeyValue = "IncinerationGenerator")]
        IncinerationGenerator = 22,
        [EnumValueData(Name = "Fresh Water Engine Generator", KeyValue = "FreshWaterEngineGenerator")]
        FreshWaterEngineGenerator = 23,
        [EnumValueData(Name = "Boiler Engine Generator", KeyValue = "BoilerEngineGenerator")]
        BoilerEngineGenerator = 24,
        [EnumValueData(Name = "Incineration Generator Engine", KeyValue = "IncinerationGeneratorEngine")]
        IncinerationGeneratorEngine = 25,
        /// <summary>
        /// Main, Diesel, Shaft and Turbo (26 to 29) are single words with identical Name and
        /// KeyValue.
        /// </summary>
        [EnumValueData(Name = "Main", KeyValue = "Main")]
        Main = 26,
        [EnumValueData(Name = "Diesel", KeyValue = "Diesel")]
        Diesel = 27,
        [EnumValueData(Name = "Shaft", KeyValue = "Shaft")]
        Shaft = 28,
        [EnumValueData(Name = "Turbo", KeyValue = "Turbo")]
        Turbo = 29,
        [EnumValueData(Name = "Fresh Water Genny", KeyValue = "FreshWaterGenny")]
        FreshWaterGenny = 30,
        [EnumValueData(Name = "Fresh Water", KeyValue = "FreshWater")]
        FreshWater = 31,
        [EnumValueData(Name = "Incineration", KeyValue = "Incineration")]
        Incineration = 32,
        /// <summary>
        /// Name "Sh G" contains a space that KeyValue "ShG" lacks, so a match on the displayed Name
        /// and a match on KeyValue need different input.
        /// </summary>
        [EnumValueData(Name = "Sh G", KeyValue = "ShG")]
        ShG = 33,
        [EnumValueData(Name = "BG", KeyValue = "BG")]
        BG = 34,
        [EnumValueData(Name = "IG", KeyValue = "IG")]
        IG = 35,
        /// <summary>
        /// Incenerator (36) and Incinerator (6) are different members whose strings differ by one
        /// letter, so each spelling finds only its own member.
        /// </summary>
        [EnumValueData(Name = "Incenerator", KeyValue = "Incenerator")]
        Incenerator = 36,
        /// <summary>
        /// Values 37 to 45 are upper-case abbreviations with identical Name and KeyValue.
        /// </summary>
        [EnumValueData(Name = "HFO", KeyValue = "HFO")]
        HFO = 37,
        [EnumValueData(Name = "SHFO", KeyValue = "SHFO")]
        SHFO = 38,
        [EnumValueData(Name = "TURBOFO", KeyValue = "TURBOFO")]
        TURBOFO = 39,
        [EnumValueData(Name = "SLO", KeyValue = "SLO")]
        SLO = 40,
        [EnumValueData(Name = "BFO", KeyValue = "BFO")]
        BFO = 41,
        [EnumValueData(Name = "INCNFO", KeyValue = "INCNFO")]
        INCNFO = 42,
        [EnumValueData(Name = "AE", KeyValue = "AE")]
        AE = 43,
        [EnumValueData(Name = "FG", KeyValue = "FG")]
        FG = 44,
        [EnumValueData(Name = "BLR", KeyValue = "BLR")]
        BLR = 45,
        /// <summary>
        /// The last seven members, 46 to 52, are upper-case, and each KeyValue replaces the spaces
        /// of Name with underscores, e.g. "MAIN ENGINE" becomes "MAIN_ENGINE".
        /// </summary>
        [EnumValueData(Name = "MAIN ENGINE", KeyValue = "MAIN_ENGINE")]
        MAIN_ENGINE = 46,
        [EnumValueData(Name = "DIESEL GENERATOR", KeyValue = "DIESEL_GENERATOR")]
        DIESEL_GENERATOR = 47,
        [EnumValueData(Name = "SHAFT GENERATOR", KeyValue = "SHAFT_GENERATOR")]
        SHAFT_GENERATOR = 48,
        [EnumValueData(Name = "TURBO GENERATOR", KeyValue = "TURBO_GENERATOR")]
        TURBO_GENERATOR = 49,
        [EnumValueData(Name = "FRESH WATER GENERATOR", KeyValue = "FRESH_WATER_GENERATOR")]
        FRESH_WATER_GENERATOR = 50,
        [EnumValueData(Name = "BOILER GENERATOR", KeyValue = "BOILER_GENERATOR")]
        BOILER_GENERATOR = 51,
        [EnumValueData(Name = "INCINERATION GENERATOR", KeyValue = "INCINERATION_GENERATOR")]
        INCINERATION_GENERATOR = 52
    }
}
