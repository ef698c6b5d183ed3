/*
 * Lists discharge and record-book operation types, each with a display Name and a numeric KeyValue
 * held as text. SludgeWaste, OilWaterWaste, Sewage and Garbage also carry a DischargeWaste
 * attribute that names one or two DischargeWasteType values. The keys do not follow listed order
 * and do not equal the underlying values, so converting a member to int does not give its key.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// SludgeWaste, the first member, has underlying value 0 and carries two DischargeWasteType
    /// values in its DischargeWaste attribute.
    /// </summary>
    public enum DischargeType
    {


        /////MarPol
        [EnumValueData(Name = "ER Oil Residue (Sludge)", KeyValue = "1"),
         DischargeWaste(DischargeWasteType.BackLoadingFuelToStorage, DischargeWasteType.DisposalBackLoadingFuelToStorage)]
        SludgeWaste,
        /// <summary>
        /// MachineryWaste has underlying value 1 and, unlike the members next to it, has no
        /// DischargeWaste attribute.
        /// </summary>
        [EnumValueData(Name = "Machinery Space Waste Discharges", KeyValue = "1")]
        MachineryWaste,
        /// <summary>
        /// OilWaterWaste has key "14" but underlying value 2.
        /// </summary>
        [EnumValueData(Name = "ER Oily Bilge Water", KeyValue = "14"),
         DischargeWaste(DischargeWasteType.BilgeWater, DischargeWasteType.Tank)]
        OilWaterWaste,
        /// <summary>
        /// Sewage pairs the AMS and STP DischargeWasteType values.
        /// </summary>
        [EnumValueData(Name = "Sewage", KeyValue = "5"),
         DischargeWaste(DischargeWasteType.AMS, DischargeWasteType.STP)]
        Sewage,
        /// <summary>
        /// Garbage is the only one of the four attributed members that carries just one
        /// DischargeWasteType value.
        /// </summary>
        [EnumValueData(Name = "Garbage", KeyValue = "3"),
          DischargeWaste(DischargeWasteType.Garbage)]
        Garbage,
        [EnumValueData(Name = "Oil / Oily Mixture (Oil Tanker Cargo Area)", KeyValue = "2")]
        CargoWaste,
        /// <summary>
        /// OzoneDepletingSubstances has key "4" but sits at underlying value 6.
        /// </summary>
        [EnumValueData(Name = "Ozone Depleting Substances", KeyValue = "4")]
        OzoneDepletingSubstances,
        [EnumValueData(Name = "Failure of Monitoring/Control", KeyValue = "8")]
        FailureOfMonitoringControl,
        [EnumValueData(Name = "Voyage/Weekly Bilge ROB", KeyValue = "9")]
        VoyageWeeklyBilgeROB,
        /// <summary>
        /// BunkeringOfFuel's key 15 comes between 9 and 10 in the listing.
        /// </summary>
        [EnumValueData(Name = "Bunkering of Fuel", KeyValue = "15")]
        BunkeringOfFuel,
        [EnumValueData(Name = "Service of Monitoring/Control", KeyValue = "10")]
        ServiceOfMonitoringControl,
        [EnumValueData(Name = "Ballasting/Cleaning Fuel Tanks", KeyValue = "11")]
        BallastingCleaningFuelTanks,
        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "12")]
        DischargeOfDirtyBallast,
        /// <summary>
        /// DebunkeringOfFuel's key 16 likewise breaks the order around it. It is a different member
        /// from DeBunkering at the end of the list.
        /// </summary>
        [EnumValueData(Name = "Debunkering of Fuel", KeyValue = "16")]
        DebunkeringOfFuel,
        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "13")]
        AdditionalOperationalProceduresAndGeneralRemarks,
        /// <summary>
        /// From ODSGasSupplyLog (value 15, key 17) through
        /// ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem (value 52, key 54), each
        /// KeyValue is the underlying value plus two. Inserting a member inside this run moves the
        /// values below it away from their keys.
        /// </summary>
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
        /// The ORBPartB members reuse the Name wording of earlier members. This one differs only in
        /// letter case from the Name keyed 8, so the member or its key, not its Name, tells them
        /// apart.
        /// </summary>
        [EnumValueData(Name = "Failure Of Monitoring/Control", KeyValue = "35")]
        ORBPartBFailureOfMonitoringControl,
        [EnumValueData(Name = "Service Of Monitoring/Control", KeyValue = "36")]
        ORBPartBServiceOfMonitoringControl,
        [EnumValueData(Name = "Reallocation Of Ballast Water Within The Ship", KeyValue = "37")]
        ReallocationOfBallastWaterWithinTheShip,
        /// <summary>
        /// The Name is word for word the same as the Name keyed 13, and only key 38 and the member
        /// name set this member apart.
        /// </summary>
        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "38")]
        ORBPartBAdditionalOperationalProceduresAndGeneralRemarks,
        [EnumValueData(Name = "Ballasting Of Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "39")]
        BallastingOfDedicatedCleanBallastTanks,
        [EnumValueData(Name = "Disposal Of Residues And Oily Mixtures Not Otherwise Dealt With", KeyValue = "40")]
        DisposalOfResiduesAndOilyMixturesNotOtherwiseDealtWith,
        [EnumValueData(Name = "Cleaning of Cargo Tanks", KeyValue = "41")]
        CleaningOfCargoTanks,
        /// <summary>
        /// The Name matches the Name keyed 12 apart from case, so a case-insensitive match on Name
        /// cannot tell the two members apart.
        /// </summary>
        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "42")]
        ORBPartBDischargeOfDirtyBallast,
        [EnumValueData(Name = "Discharge of Ballast From Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "43")]
        DischargeOfBallastFromDedicatedCleanBallastTanks,
        [EnumValueData(Name = "Accidental or Exceptional Discharge", KeyValue = "44")]
        AccidentalOrExceptionalDischarge,
        /// <summary>
        /// The ballast water members from here through
        /// ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem carry keys 45 to 54 in listed
        /// order.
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
        ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem,
        /// <summary>
        /// Bunkering and DeBunkering, at values 53 and 54, are separate members from
        /// BunkeringOfFuel and DebunkeringOfFuel, and their Names and keys differ from those two.
        /// </summary>
        [EnumValueData(Name = "Bunkering", KeyValue = "53")]
        Bunkering,
        [EnumValueData(Name = "De Bunkering", KeyValue = "54")]
        DeBunkering
    }
}
