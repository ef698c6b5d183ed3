/*
 * Lists vessel discharge and log entry types, each tied by EnumValueData to a display Name and an
 * ENV_MAN key string. No member sets a value, so values count up from 0 in declaration order, and
 * inserting or moving a member renumbers every member after it. Keys rise by one per member except
 * one jump after ENV_MAN00014, so a member's key number and its numeric value do not move in step.
 * Several Names repeat or differ only in letter case, so the KeyValue or the member identifier,
 * not the Name, tells entries apart.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DischargeTypeMaster
    {
        /// <summary>
        /// MachinerySpaceWasteDischarges is value 0, and up to EROilyBilgeWater each value is its
        /// key number minus one; for example, GarbageDischarge is 2 with ENV_MAN00003.
        /// </summary>
        [EnumValueData(Name = "Machinery Space Waste Discharges", KeyValue = "ENV_MAN00001")]
        MachinerySpaceWasteDischarges,
        [EnumValueData(Name = "Cargo Waste Discharges (Tankers only)", KeyValue = "ENV_MAN00002")]
        CargoWasteDischargesTankersOnly,
        [EnumValueData(Name = "Garbage Discharge", KeyValue = "ENV_MAN00003")]
        GarbageDischarge,
        [EnumValueData(Name = "Ozone Depleting Substances", KeyValue = "ENV_MAN00004")]
        OzoneDepletingSubstances,
        [EnumValueData(Name = "Sewage Discharge", KeyValue = "ENV_MAN00005")]
        SewageDischarge,
        [EnumValueData(Name = "Port Inadequacies", KeyValue = "ENV_MAN00006")]
        PortInadequacies,
        [EnumValueData(Name = "Advanced Port Notifications", KeyValue = "ENV_MAN00007")]
        AdvancedPortNotifications,
        /// <summary>
        /// This Name differs from ORBPartBFailureOfMonitoringControl's Name only in the case of
        /// "of", so a case-insensitive lookup by Name finds two members.
        /// </summary>
        [EnumValueData(Name = "Failure of Monitoring/Control", KeyValue = "ENV_MAN00008")]
        FailureOfMonitoringControl,
        [EnumValueData(Name = "Voyage/Weekly Bilge ROB", KeyValue = "ENV_MAN00009")]
        VoyageWeeklyBilgeROB,
        /// <summary>
        /// This Name differs from ORBPartBServiceOfMonitoringControl's Name only in letter case, so
        /// a case-insensitive Name match is ambiguous.
        /// </summary>
        [EnumValueData(Name = "Service of Monitoring/Control", KeyValue = "ENV_MAN00010")]
        ServiceOfMonitoringControl,
        [EnumValueData(Name = "Ballasting/Cleaning Fuel Tanks", KeyValue = "ENV_MAN00011")]
        BallastingCleaningFuelTanks,
        /// <summary>
        /// This Name is identical to ORBPartBDischargeOfDirtyBallast's Name, so only the member or
        /// the key (ENV_MAN00012 against ENV_MAN00042) separates the two.
        /// </summary>
        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "ENV_MAN00012")]
        DischargeOfDirtyBallast,
        /// <summary>
        /// This exact Name is used three times: here (ENV_MAN00013), by
        /// ORBPartBAdditionalOperationalProceduresAndGeneralRemarks (ENV_MAN00038) and by
        /// WaterBallastAdditionalOperationalProceduresAndGeneralRemarks (ENV_MAN00052).
        /// </summary>
        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "ENV_MAN00013")]
        AdditionalOperationalProceduresAndGeneralRemarks,
        [EnumValueData(Name = "ER Oily Bilge Water", KeyValue = "ENV_MAN00014")]
        EROilyBilgeWater,
        /// <summary>
        /// Keys jump from ENV_MAN00014 to ENV_MAN00017 while values stay consecutive, so
        /// ODSGasSupplyLog is 14, not 16. From here to the end, each value is its key number minus
        /// three.
        /// </summary>
        [EnumValueData(Name = "ODS Gas Supply Log", KeyValue = "ENV_MAN00017")]
        ODSGasSupplyLog,
        [EnumValueData(Name = "ODS Gas Landing Log", KeyValue = "ENV_MAN00018")]
        ODSGasLandingLog,
        [EnumValueData(Name = "Equipment Recharge, Repair Log", KeyValue = "ENV_MAN00019")]
        EquipmentRechargeRepairLog,
        [EnumValueData(Name = "Equipment Maintenance Log", KeyValue = "ENV_MAN00020")]
        EquipmentMaintenanceLog,
        [EnumValueData(Name = "Discharge to Atmosphere", KeyValue = "ENV_MAN00021")]
        DischargeToAtmosphere,
        [EnumValueData(Name = "Sewage/Mixed (Black and Grey Water)", KeyValue = "ENV_MAN00022")]
        SewageMixedBlackAndGreyWater,
        [EnumValueData(Name = "Grey Water Waste", KeyValue = "ENV_MAN00023")]
        GreyWaterWaste,
        [EnumValueData(Name = "Voyage/Weekly Sludge ROB", KeyValue = "ENV_MAN00024")]
        VoyageWeeklySludgeROB,
        [EnumValueData(Name = "Loading Of Oil Cargo", KeyValue = "ENV_MAN00025")]
        LoadingOfOilCargo,
        [EnumValueData(Name = "UnLoading Of Oil Cargo", KeyValue = "ENV_MAN00026")]
        UnLoadingOfOilCargo,
        [EnumValueData(Name = "Crude Oil Washing (Cow Tankers Only)", KeyValue = "ENV_MAN00027")]
        CrudeOilWashingCowTankersOnly,
        [EnumValueData(Name = "Ballasting Of Cargo Tanks", KeyValue = "ENV_MAN00028")]
        BallastingOfCargoTanks,
        [EnumValueData(Name = "Discharge Of Water From Slop Tanks Into The Sea", KeyValue = "ENV_MAN00029")]
        DischargeOfWaterFromSlopTanksIntoTheSea,
        [EnumValueData(Name = "Loading Of Ballast Water", KeyValue = "ENV_MAN00030")]
        LoadingOfBallastWater,
        [EnumValueData(Name = "Discharge Of Clean Ballast Contained In Cargo Tanks", KeyValue = "ENV_MAN00031")]
        DischargeOfCleanBallastContainedInCargoTanks,
        [EnumValueData(Name = "Internal Transfer Of Oil Cargo During Voyage", KeyValue = "ENV_MAN00032")]
        InternalTransferOfOilCargoDuringVoyage,
        [EnumValueData(Name = "Accidental Or Other Exceptional Discharges Of Oil", KeyValue = "ENV_MAN00033")]
        AccidentalOrOtherExceptionalDischargesOfOil,
        [EnumValueData(Name = "Ballast Water Discharge To Reception Facility", KeyValue = "ENV_MAN00034")]
        BallastWaterDischargeToReceptionFacility,
        [EnumValueData(Name = "Failure Of Monitoring/Control", KeyValue = "ENV_MAN00035")]
        ORBPartBFailureOfMonitoringControl,

        [EnumValueData(Name = "Service Of Monitoring/Control", KeyValue = "ENV_MAN00036")]
        ORBPartBServiceOfMonitoringControl,

        [EnumValueData(Name = "Reallocation Of Ballast Water Within The Ship", KeyValue = "ENV_MAN00037")]
        ReallocationOfBallastWaterWithinTheShip,

        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "ENV_MAN00038")]
        ORBPartBAdditionalOperationalProceduresAndGeneralRemarks,

        /// <summary>
        /// The member name leaves out the "(CBT Tankers Only)" text that its Name carries, as
        /// DischargeOfBallastFromDedicatedCleanBallastTanks does too, so the identifier cannot be
        /// built from the Name text.
        /// </summary>
        [EnumValueData(Name = "Ballasting Of Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "ENV_MAN00039")]
        BallastingOfDedicatedCleanBallastTanks,


        [EnumValueData(Name = "Disposal Of Residues And Oily Mixtures Not Otherwise Dealt With", KeyValue = "ENV_MAN00040")]
        DisposalOfResiduesAndOilyMixturesNotOtherwiseDealtWith,
        [EnumValueData(Name = "Cleaning of Cargo Tanks", KeyValue = "ENV_MAN00041")]
        CleaningOfCargoTanks,
        [EnumValueData(Name = "Discharge of Dirty Ballast", KeyValue = "ENV_MAN00042")]
        ORBPartBDischargeOfDirtyBallast,

        [EnumValueData(Name = "Discharge of Ballast From Dedicated Clean Ballast Tanks (CBT Tankers Only)", KeyValue = "ENV_MAN00043")]
        DischargeOfBallastFromDedicatedCleanBallastTanks,

        /// <summary>
        /// AccidentalOrExceptionalDischarge is a separate member from
        /// AccidentalOrOtherExceptionalDischargesOfOil (ENV_MAN00033), with its own Name and key.
        /// </summary>
        [EnumValueData(Name = "Accidental or Exceptional Discharge", KeyValue = "ENV_MAN00044")]
        AccidentalOrExceptionalDischarge,

        /// <summary>
        /// BallastingOperation and DeballastingOperation have short identifiers for long Names, so
        /// matching them needs the attribute data rather than the member names.
        /// </summary>
        [EnumValueData(Name = "When Ballast Water Is Taken On Board From The Aquatic Environment", KeyValue = "ENV_MAN00045")]
        BallastingOperation,

        [EnumValueData(Name = "When Ballast Water Is Discharged Into The Aquatic Environment", KeyValue = "ENV_MAN00046")]
        DeballastingOperation,

        [EnumValueData(Name = "Ballast Water Exchange", KeyValue = "ENV_MAN00047")]
        BallastWaterExchange,

        [EnumValueData(Name = "Uptake Or Discharge Of Ballast Water From Or To A Port-Based Or Reception Facility", KeyValue = "ENV_MAN00048")]
        UptakeOrDischargeOfBallastWaterFromOrToAPortBasedOrReceptionFacility,

        [EnumValueData(Name = "Accidental Discharge Or Ingress Or Other Exceptional Uptake Or Discharge Of Ballast Water", KeyValue = "ENV_MAN00049")]
        AccidentalDischargeOrIngressOrOtherExceptionalUptakeOrDischargeOfBallastWater,

        [EnumValueData(Name = "Failure And Inoperabilities Of The Ballast Water Management System", KeyValue = "ENV_MAN00050")]
        FailureAndInoperabilitiesOfTheBallastWaterManagementSystem,

        [EnumValueData(Name = "Ballast Tank Cleaning Or Flushing, Removal And Disposal Of Sediments", KeyValue = "ENV_MAN00051")]
        BallastTankCleaningOrFlushingRemovalAndDisposalOfSediments,

        [EnumValueData(Name = "Additional Operational Procedures And General Remarks", KeyValue = "ENV_MAN00052")]
        WaterBallastAdditionalOperationalProceduresAndGeneralRemarks,

        [EnumValueData(Name = "Ballast Water Internal Circulation For Treatment Or In-tank Treatment", KeyValue = "ENV_MAN00053")]
        BallastWaterInternalCirculationForTreatmentOrIntankTreatment,

        /// <summary>
        /// The last member is ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem, value 51
        /// with ENV_MAN00054. Members added after it leave every existing value unchanged.
        /// </summary>
        [EnumValueData(Name = "Service And Inoperabilities Of The Ballast Water Management System", KeyValue = "ENV_MAN00054")]
        ServiceAndInoperabilitiesOfTheBallastWaterManagementSystem,


    }
}
