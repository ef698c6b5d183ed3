/*
 * Enumerates fuel and related grades as 87 members numbered 0 to 86 with no gaps, each tagged with
 * an EnumValueData Name and KeyValue. Members 0 to 13 use GLAS-prefixed keys and Names ending in
 * "(mt)". From Slip (14) on, the KeyValue is the member identifier spelled exactly and the Name is
 * mostly the same words spaced out. Many grades appear more than once under spellings that differ
 * only by letter case, underscores or wording, so code that matches text to a member must use the
 * exact identifier, Name or key it was built for.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum FuelType
    {
        /// <summary>
        /// The identifier FO carries the Name "HFO (mt)" and the key GLAS00000017, while the
        /// separate member HFO (37) has Name and key "HFO". Text "HFO" therefore matches member 37
        /// by identifier or key, but never member 0; only the Name of member 0 begins with those
        /// letters.
        /// </summary>
        [EnumValueData(Name = "HFO (mt)", KeyValue = "GLAS00000017")]
        FO = 0,

        /// <summary>
        /// LSFO's Name reads "LFO (mt)", yet LFO (48) is a different member, and Lsfo (77) differs
        /// from LSFO only by letter case.
        /// </summary>
        [EnumValueData(Name = "LFO (mt)", KeyValue = "GLAS00000018")]
        LSFO = 1,

        /// <summary>
        /// DO's Name is "MDO (mt)", while MDO (57), Mdo (52) and Do (78) are separate members. A
        /// case-insensitive match on "mdo" therefore finds both 52 and 57, and one on "do" finds
        /// both 2 and 78.
        /// </summary>
        [EnumValueData(Name = "MDO (mt)", KeyValue = "GLAS00000019")]
        DO = 2,

        /// <summary>
        /// GO's Name is "MGO (mt)", which keeps it apart from MGO (18) and Mgo (53); Go (79)
        /// differs from GO only by case.
        /// </summary>
        [EnumValueData(Name = "MGO (mt)", KeyValue = "GLAS00000020")]
        GO = 3,

        /// <summary>
        /// LNG and Lng (56) differ only by case. LNGCargo (5), LngCargo (80), LNGCARGO (81) and
        /// LNG_CARGO (72) are four further cargo-named members, and the first three of them differ
        /// from one another only by case.
        /// </summary>
        [EnumValueData(Name = "LNG (mt)", KeyValue = "GLAS00000021")]
        LNG = 4,

        /// <summary>
        /// This Name has no space before "(mt)", unlike most of its neighbours, so code comparing
        /// Names has to use the exact text.
        /// </summary>
        [EnumValueData(Name = "Cargo Boil Off(mt)", KeyValue = "GLAS00000263")]
        LNGCargo = 5,

        [EnumValueData(Name = "LPG Propane (mt)", KeyValue = "GLAS00000333")]
        LPGPropane = 6,

        [EnumValueData(Name = "LPG Butane (mt)", KeyValue = "GLAS00000334")]
        LPGButane = 7,

        [EnumValueData(Name = "Hydrazine (mt)", KeyValue = "GLAS00000349")]
        Hydrazine = 8,

        [EnumValueData(Name = "Methanol (mt)", KeyValue = "GLAS00000407")]
        Methanol = 9,

        [EnumValueData(Name = "Ammonia (mt)", KeyValue = "GLAS00000408")]
        Ammonia = 10,

        [EnumValueData(Name = "Bio Diesel (mt)", KeyValue = "GLAS00000409")]
        BioDiesel = 11,

        [EnumValueData(Name = "Bio Gas(mt)", KeyValue = "GLAS00000410")]
        BioGas = 12,

        [EnumValueData(Name = "Hydrogen (mt)", KeyValue = "GLAS00000411")]
        Hydrogen = 13,
        /// <summary>
        /// From here on, each KeyValue equals the member identifier character for character. For
        /// example, HFO_Regular_Fuel_Oil (25) has the key "HFO_Regular_Fuel_Oil" and the Name "HFO
        /// Regular Fuel Oil". The identifier text works as the key for members 14 to 86, but not
        /// for members 0 to 13.
        /// </summary>
        [EnumValueData(Name = "Slip", KeyValue = "Slip")]
        Slip = 14,
        [EnumValueData(Name = "LSGO", KeyValue = "LSGO")]
        LSGO = 15,
        [EnumValueData(Name = "Fixed", KeyValue = "Fixed")]
        Fixed = 16,
        [EnumValueData(Name = "HSFO", KeyValue = "HSFO")]
        HSFO = 17,
        [EnumValueData(Name = "MGO", KeyValue = "MGO")]
        MGO = 18,
        [EnumValueData(Name = "VLSFO", KeyValue = "VLSFO")]
        VLSFO = 19,
        /// <summary>
        /// Biofuel (20) and BioFuel (66) differ only by the case of one letter, and GasOil (44) and
        /// Gasoil (82) differ in the same way. C# keeps each pair as two members with two numbers.
        /// </summary>
        [EnumValueData(Name = "Biofuel", KeyValue = "Biofuel")]
        Biofuel = 20,
        [EnumValueData(Name = "DM", KeyValue = "DM")]
        DM = 21,
        [EnumValueData(Name = "FW", KeyValue = "FW")]
        FW = 22,
        [EnumValueData(Name = "FWP", KeyValue = "FWP")]
        FWP = 23,
        [EnumValueData(Name = "Diesel", KeyValue = "Diesel")]
        Diesel = 24,
        [EnumValueData(Name = "HFO Regular Fuel Oil", KeyValue = "HFO_Regular_Fuel_Oil")]
        HFO_Regular_Fuel_Oil = 25,
        [EnumValueData(Name = "HFO ULSFO", KeyValue = "HFO_ULSFO")]
        HFO_ULSFO = 26,
        [EnumValueData(Name = "LSMDO", KeyValue = "LSMDO")]
        LSMDO = 27,
        [EnumValueData(Name = "ULSMGO", KeyValue = "ULSMGO")]
        ULSMGO = 28,
        [EnumValueData(Name = "TCI", KeyValue = "TCI")]
        TCI = 29,
        /// <summary>
        /// Members 30 to 36 put an ME or AE prefix before a grade. Their keys keep the underscores,
        /// and their Names replace the underscores with spaces.
        /// </summary>
        [EnumValueData(Name = "ME CARBON EMISSION CORRECTION", KeyValue = "ME_CARBON_EMISSION_CORRECTION")]
        ME_CARBON_EMISSION_CORRECTION = 30,
        [EnumValueData(Name = "ME CYLINDER OIL", KeyValue = "ME_CYLINDER_OIL")]
        ME_CYLINDER_OIL = 31,
        [EnumValueData(Name = "ME RESIDUAL FUEL", KeyValue = "ME_RESIDUAL_FUEL")]
        ME_RESIDUAL_FUEL = 32,
        [EnumValueData(Name = "ME GAS OIL", KeyValue = "ME_GAS_OIL")]
        ME_GAS_OIL = 33,
        [EnumValueData(Name = "AE RESIDUAL FUEL", KeyValue = "AE_RESIDUAL_FUEL")]
        AE_RESIDUAL_FUEL = 34,
        [EnumValueData(Name = "AE GAS OIL", KeyValue = "AE_GAS_OIL")]
        AE_GAS_OIL = 35,
        [EnumValueData(Name = "AE METHANOL", KeyValue = "AE_METHANOL")]
        AE_METHANOL = 36,
        [EnumValueData(Name = "HFO", KeyValue = "HFO")]
        HFO = 37,
        [EnumValueData(Name = "Cargo Boil Off", KeyValue = "CargoBoilOff")]
        CargoBoilOff = 38,
        [EnumValueData(Name = "Cargo Oil", KeyValue = "CargoOil")]
        CargoOil = 39,
        [EnumValueData(Name = "Tank Heating Fuel", KeyValue = "TankHeatingFuel")]
        TankHeatingFuel = 40,
        [EnumValueData(Name = "Fuel", KeyValue = "Fuel")]
        Fuel = 41,
        [EnumValueData(Name = "Steaming Oil", KeyValue = "SteamingOil")]
        SteamingOil = 42,
        [EnumValueData(Name = "Diesal Oil", KeyValue = "DiesalOil")]
        DiesalOil = 43,
        [EnumValueData(Name = "Gas Oil", KeyValue = "GasOil")]
        GasOil = 44,
        [EnumValueData(Name = "Liqui Natural Gas", KeyValue = "LiquiNaturalGas")]
        LiquiNaturalGas = 45,
        [EnumValueData(Name = "Liqui Natural Gas Cargo", KeyValue = "LiquiNaturalGasCargo")]
        LiquiNaturalGasCargo = 46,
        [EnumValueData(Name = "Pilot Processing Area", KeyValue = "PilotProcessingArea")]
        PilotProcessingArea = 47,
        [EnumValueData(Name = "LFO", KeyValue = "LFO")]
        LFO = 48,
        [EnumValueData(Name = "ULSFO", KeyValue = "ULSFO")]
        ULSFO = 49,
        [EnumValueData(Name = "Vlsfo", KeyValue = "Vlsfo")]
        Vlsfo = 50,
        [EnumValueData(Name = "Ls Mdo", KeyValue = "Ls_Mdo")]
        Ls_Mdo = 51,
        [EnumValueData(Name = "Mdo", KeyValue = "Mdo")]
        Mdo = 52,
        [EnumValueData(Name = "Mgo", KeyValue = "Mgo")]
        Mgo = 53,
        [EnumValueData(Name = "Ls Mgo", KeyValue = "LsMgo")]
        LsMgo = 54,
        [EnumValueData(Name = "Sludge Tank", KeyValue = "SludgeTank")]
        SludgeTank = 55,
        [EnumValueData(Name = "Lng", KeyValue = "Lng")]
        Lng = 56,
        [EnumValueData(Name = "MDO", KeyValue = "MDO")]
        MDO = 57,
        [EnumValueData(Name = "CLO", KeyValue = "CLO")]
        CLO = 58,
        [EnumValueData(Name = "Water", KeyValue = "Water")]
        Water = 59,
        [EnumValueData(Name = "LSMGO", KeyValue = "LSMGO")]
        LSMGO = 60,
        [EnumValueData(Name = "LSHFO", KeyValue = "LSHFO")]
        LSHFO = 61,
        [EnumValueData(Name = "UNK", KeyValue = "UNK")]
        UNK = 62,
        [EnumValueData(Name = "Fuel Oil", KeyValue = "FuelOil")]
        FuelOil = 63,
        [EnumValueData(Name = "Low Sulphur Fuel Oil", KeyValue = "LowSulphurFuelOil")]
        LowSulphurFuelOil = 64,
        [EnumValueData(Name = "Marine Diesel", KeyValue = "MarineDiesel")]
        MarineDiesel = 65,
        [EnumValueData(Name = "Bio Fuel", KeyValue = "BioFuel")]
        BioFuel = 66,
        [EnumValueData(Name = "Heavy", KeyValue = "Heavy")]
        Heavy = 67,
        [EnumValueData(Name = "Low Sulfur", KeyValue = "LowSulfur")]
        LowSulfur = 68,
        [EnumValueData(Name = "Marine Gas", KeyValue = "MarineGas")]
        MarineGas = 69,
        [EnumValueData(Name = "Noon Boil Off", KeyValue = "NoonBoilOff")]
        NoonBoilOff = 70,
        [EnumValueData(Name = "Cargo Boilof F", KeyValue = "CargoBoilofF")]
        CargoBoilofF = 71,
        [EnumValueData(Name = "LNG CARGO", KeyValue = "LNG_CARGO")]
        LNG_CARGO = 72,
        [EnumValueData(Name = "MLNG", KeyValue = "MLNG")]
        MLNG = 73,
        [EnumValueData(Name = "CLNG", KeyValue = "CLNG")]
        CLNG = 74,
        [EnumValueData(Name = "FW Ballast", KeyValue = "FWBallast")]
        FWBallast = 75,
        [EnumValueData(Name = "Fo", KeyValue = "Fo")]
        Fo = 76,
        [EnumValueData(Name = "Lsfo", KeyValue = "Lsfo")]
        Lsfo = 77,
        [EnumValueData(Name = "Do", KeyValue = "Do")]
        Do = 78,
        [EnumValueData(Name = "Go", KeyValue = "Go")]
        Go = 79,
        [EnumValueData(Name = "Lng Cargo", KeyValue = "LngCargo")]
        LngCargo = 80,
        [EnumValueData(Name = "LNGCARGO", KeyValue = "LNGCARGO")]
        LNGCARGO = 81,
        [EnumValueData(Name = "Gasoil", KeyValue = "Gasoil")]
        Gasoil = 82,
        [EnumValueData(Name = "Propane", KeyValue = "Propane")]
        Propane = 83,
        [EnumValueData(Name = "Butane", KeyValue = "Butane")]
        Butane = 84,
        [EnumValueData(Name = "LSIFO", KeyValue = "LSIFO")]
        LSIFO = 85,
        /// <summary>
        /// HSIFO is the highest value at 86, so a member appended below it without an explicit
        /// number would get 87.
        /// </summary>
        [EnumValueData(Name = "HSIFO", KeyValue = "HSIFO")]
        HSIFO = 86
    }
}
