/*
 * Lists the kinds of entry a discharge or record-book log can hold, and separately the waste
 * categories that some of those entries break down into. Each member carries EnumValueData with a
 * display Name and a string KeyValue. The DischargeWaste attribute links the two enums: a
 * DischargeType member that has it lists the DischargeWasteType members that belong to it. The
 * enums' own numbers play no part in these keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    
    /// <summary>
    /// Members get implicit numbers from 0 in declaration order, so inserting or reordering members
    /// changes the number of every later member. KeyValue strings do not follow that order:
    /// OilWaterWaste is number 2 but has key 14.
    /// </summary>
    public enum DischargeType
    {
        /// <summary>
        /// DischargeWaste here names Sludge_C and Sludge_G as the waste categories of this entry
        /// type. Members without the attribute, such as MachineryWaste below, name none.
        /// </summary>
        [EnumValueData(Name = "ER Oil Residue (Sludge)", KeyValue = "1")]
        [DischargeWaste(DischargeWasteType.Sludge_C, DischargeWasteType.Sludge_G)]
        SludgeWaste,

        [EnumValueData(Name = "Machinery Space Waste Discharges", KeyValue = "1")]
        MachineryWaste,

        /// <summary>
        /// Bilge-water entries map to OilyWaste_D and OilyWaste_E. The key is the string "14", so
        /// matching it compares text, not the enum's number.
        /// </summary>
        [EnumValueData(Name = "ER Oily Bilge Water", KeyValue = "14")]
        [DischargeWaste(DischargeWasteType.OilyWaste_D, DischargeWasteType.OilyWaste_E)]
        OilWaterWaste,

        /// <summary>
        /// Sewage maps to TreatedSewage and UntreatedSewage, whose own keys are the plain digits 0
        /// and 1 rather than ENV_MAN codes.
        /// </summary>
        [EnumValueData(Name = "Sewage", KeyValue = "5")]
        [DischargeWaste(DischargeWasteType.TreatedSewage, DischargeWasteType.UntreatedSewage)]
        Sewage,

        /// <summary>
        /// Garbage is the only member whose DischargeWaste attribute lists a single category,
        /// IncineratorAshes.
        /// </summary>
        [EnumValueData(Name = "Garbage", KeyValue = "3")]
        [DischargeWaste(DischargeWasteType.IncineratorAshes)]
        Garbage,

        /// <summary>
        /// Carries no DischargeWaste attribute; only SludgeWaste, OilWaterWaste, Sewage and Garbage
        /// have one.
        /// </summary>
        [EnumValueData(Name = "Oil / Oily Mixture (Oil Tanker Cargo Area)", KeyValue = "2")]
        CargoWaste,

        [EnumValueData(Name = "Ozone Depleting Substances", KeyValue = "4")]
        OzoneDepletingSubstances,

        [EnumValueData(Name = "Failure of Monitoring/Control", KeyValue = "8")]
        FailureOfMonitoringControl,

        [EnumValueData(Name = "Voyage/Weekly Bilge ROB", KeyValue = "9")]
        VoyageWeeklyBilgeROB,

        [EnumValueData(Name = "Bunkering of Fuel", KeyValue = "15")]
        BunkeringOfFuel,

        [EnumValueData(Name = "Service of Monitoring/Control", KeyValue = "10")]
        ServiceOfMonitoringControl,

        [EnumValueData(Name = "Ballasting/Cleaning Fuel Tanks", KeyValue = "11")]
        BallastingCleaningFuelTanks,

        /// <summary>
        /// Has the same display Name as ORBPartBDischargeOfDirtyBallast, so only the keys, 12 here
        /// and 42 there, tell the two apart.
        /// </summary>
        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "12")]
        DischargeOfDirtyBallast,

        [EnumValueData(Name = "Debunkering of Fuel", KeyValue = "16")]
        DebunkeringOfFuel,

        /// <summary>
        /// Has exactly the same Name as ORBPartBAdditionalOperationalProceduresAndGeneralRemarks,
        /// so a lookup by Name cannot tell them apart; only key 13 versus 38 does.
        /// </summary>
        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "13")]
        AdditionalOperationalProceduresAndGeneralRemarks,

        [EnumValueData(Name = "ODS Gas Supply Log", KeyValue = "17")]
        ODSGasSupplyLog,

        [EnumValueData(Name = "ODS Gas Landing Log", KeyValue = "18")]
        ODSGasLandingLog,

        [EnumValueData(Name = "Equipment Recharge, Repair Log", KeyValue = "19")]
        EquipmentRechargeRepairLog,

        [EnumValueData(Name = "Equipment Maintenance Log", KeyValue = "20")]
        EquipmentMaintenanceLog,

        [EnumValueData(Name = "Discharge to Atmosphere", KeyValue = "21")]
        DischargeToAtmosphere,

        [EnumValueData(Name = "Sewage/Mixed (Black and Grey Water)", KeyValue = "22")]
        SewageMixedBlackAndGreyWater,

        [EnumValueData(Name = "Grey Water Waste", KeyValue = "23")]
        GreyWaterWaste,

        [EnumValueData(Name = "Voyage/Weekly Sludge ROB", KeyValue = "24")]
        VoyageWeeklySludgeROB,

        [EnumValueData(Name = "Loading Of Oil Cargo", KeyValue = "25")]
        LoadingOfOilCargo,

        [EnumValueData(Name = "UnLoading Of Oil Cargo", KeyValue = "26")]
        UnLoadingOfOilCargo,

        [EnumValueData(Name = "Crude Oil Washing (Cow Tankers Only)", KeyValue = "27")]
        CrudeOilWashingCowTankersOnly,

        [EnumValueData(Name = "Ballasting Of Cargo Tanks", KeyValue = "28")]
        BallastingOfCargoTanks,

        [EnumValueData(Name = "Discharge Of Water From Slop Tanks Into The Sea", KeyValue = "29")]
        DischargeOfWaterFromSlopTanksIntoTheSea,

        [EnumValueData(Name = "Loading Of Ballast Water", KeyValue = "30")]
        LoadingOfBallastWater,

        [EnumValueData(Name = "Discharge Of Clean Ballast Contained In Cargo Tanks", KeyValue = "31")]
        DischargeOfCleanBallastContainedInCargoTanks,

        [EnumValueData(Name = "Internal Transfer Of Oil Cargo During Voyage", KeyValue = "32")]
        InternalTransferOfOilCargoDuringVoyage,

        [EnumValueData(Name = "Accidental Or Other Exceptional Discharges Of Oil", KeyValue = "33")]
        AccidentalOrOtherExceptionalDischargesOfOil,

        [EnumValueData(Name = "Ballast Water Discharge To Reception Facility", KeyValue = "34")]
        BallastWaterDischargeToReceptionFacility,

        /// <summary>
        /// The ORBPartB members repeat entry types declared above under new keys. Failure Of and
        /// Service Of differ from the earlier names only in letter case, so case-insensitive Name
        /// matching finds both members.
        /// </summary>
        [EnumValueData(Name = "Failure Of Monitoring/Control", KeyValue = "35")]
        ORBPartBFailureOfMonitoringControl,

        [EnumValueData(Name = "Service Of Monitoring/Control", KeyValue = "36")]
        ORBPartBServiceOfMonitoringControl,

        [EnumValueData(Name = "Reallocation Of Ballast Water Within The Ship", KeyValue = "37")]
        ReallocationOfBallastWaterWithinTheShip,

        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "38")]
        ORBPartBAdditionalOperationalProceduresAndGeneralRemarks,

        [EnumValueData(Name = "Ballasting Of Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "39")]
        BallastingOfDedicatedCleanBallastTanks,

        [EnumValueData(Name = "Disposal Of Residues And Oily Mixtures Not Otherwise Dealt With", KeyValue = "40")]
        DisposalOfResiduesAndOilyMixturesNotOtherwiseDealtWith,

        [EnumValueData(Name = "Cleaning of Cargo Tanks", KeyValue = "41")]
        CleaningOfCargoTanks,

        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "42")]
        ORBPartBDischargeOfDirtyBallast,

        [EnumValueData(Name = "Discharge of Ballast From Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "43")]
        DischargeOfBallastFromDedicatedCleanBallastTanks,

        [EnumValueData(Name = "Accidental or Exceptional Discharge", KeyValue = "44")]
        AccidentalOrExceptionalDischarge,

        /// <summary>
        /// From here to the end, keys 45 to 54 run in declaration order, unlike the earlier
        /// members.
        /// </summary>
        [EnumValueData(Name = "When Ballast Water Is Taken On Board From The Aquatic Environment (Ballasting Operation)", KeyValue = "45")]
        WaterBallastingOperation,

        [EnumValueData(Name = "When Ballast Water Is Discharged Into The Aquatic Environment (Deballasting Operation)", KeyValue = "46")]
        WaterDeballastingOperation,

        [EnumValueData(Name = "Ballast Water Exchange", KeyValue = "47")]
        WaterBallastExchange,

        [EnumValueData(Name = "Uptake Or Discharge Of Ballast Water From Or To A Port-Based Or Reception Facility", KeyValue = "48")]
        UptakeOrDischargeOfBallastWaterFromOrToAPortBasedOrReceptionFacility,

        [EnumValueData(Name = "Accidental Discharge Or Ingress Or Other Exceptional Uptake Or Discharge Of Ballast Water", KeyValue = "49")]
        AccidentalDischargeOrIngressOrOtherExceptionalUptakeOrDischargeOfBallastWater,

        [EnumValueData(Name = "Failure And Inoperabilities Of The Ballast Water Management System", KeyValue = "50")]
        FailureAndInoperabilitiesOfTheBallastWaterManagementSystem,

        [EnumValueData(Name = "Ballast Tank Cleaning Or Flushing, Removal And Disposal Of Sediments", KeyValue = "51")]
        BallastTankCleaningOrFlushingRemovalAndDisposalOfSediments,

        [EnumValueData(Name = "water Additional Operational Procedures And General Remarks", KeyValue = "52")]
        WaterBallastAdditionalOperationalProceduresAndGeneralRemarks,

        [EnumValueData(Name = "Ballast Water Internal Circulation For Treatment Or In-tank Treatment", KeyValue = "53")]
        BallastWaterInternalCirculationForTreatmentOrIntankTreatment,

        [EnumValueData(Name = "Service And Inoperabilities Of The Ballast Water Management System", KeyValue = "54")]
        ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem
    }
    /// <summary>
    /// Holds the categories named by DischargeWaste on the entry types above. Name is a short
    /// label, and KeyValue is an ENV_MAN code, except for the two sewage members.
    /// </summary>
    public enum DischargeWasteType
    {
        /// <summary>
        /// OilyWaste_D and OilyWaste_E pair with OilWaterWaste; their Names are just the letters D
        /// and E.
        /// </summary>
        [EnumValueData(Name = "D", KeyValue = "ENV_MAN00011")]
        OilyWaste_D,

        [EnumValueData(Name = "E", KeyValue = "ENV_MAN00016")]
        OilyWaste_E,

        [EnumValueData(Name = "C", KeyValue = "ENV_MAN00006")]
        Sludge_C,

        [EnumValueData(Name = "G", KeyValue = "ENV_MAN00018")]
        Sludge_G,

        [EnumValueData(Name = "Incinerator Ashes", KeyValue = "ENV_MAN00005")]
        IncineratorAshes,

        /// <summary>
        /// TreatedSewage and UntreatedSewage both belong to Sewage. Their keys 0 and 1 are not
        /// their enum numbers, which are 5 and 6.
        /// </summary>
        [EnumValueData(Name = "Type 1: Sewage Treated by treatment device", KeyValue = "0")]
        TreatedSewage,

        [EnumValueData(Name = "Type 2: Untreated Sewage", KeyValue = "1")]
        UntreatedSewage
    }
}
