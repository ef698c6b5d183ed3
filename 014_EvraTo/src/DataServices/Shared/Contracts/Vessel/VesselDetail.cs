/*
 * Plain data contracts for vessel details: machinery entries, management periods and owners, oil
 * capacity, name-value particulars, performance trial data, a preview filter and propeller pitch.
 * The performance types nest: VesselPerformanceTrialDetail holds a list of
 * VesselPerformanceLoadPointDetail, and each load point holds lists of sea condition and engine
 * parameter details, so a trial is read as a tree. The types hold no logic, and their lists have
 * no initializer, so each list is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    /// <summary>
    /// One machinery component row for a vessel; SeqOrder is a non-nullable int that reads as 0
    /// when unset, and Critical reads as false.
    /// </summary>
    public class VesselMachinery
    {
        public string VesselId { get; set; }
        public string PtrId { get; set; }
        public string PtrName { get; set; }
        public string Type { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
        public string KeyPar { get; set; }
        public string ValueName { get; set; }
        public string Value { get; set; }
        public int SeqOrder { get; set; }
        public string PgrId { get; set; }
        public string PpsId { get; set; }
        public string Position { get; set; }
        public bool Critical { get; set; }
        public string Details { get; set; }
        public string Area { get; set; }
        public string Designer { get; set; }
        public string PtrManufacturerId { get; set; }
        public string EdtId { get; set; }
        public string PptId { get; set; }
    }

    /// <summary>
    /// One management period with its owners; both dates are nullable, so either end can be left
    /// null, while AttachmentCount reads as 0 when unset.
    /// </summary>
    public class VesselManagementTypeDetail
    {
        public string VesselManagementId { get; set; }
        public string VesselManagementType { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public DateTime? ManagementEndDate { get; set; }
        public int AttachmentCount { get; set; }
        public string OwnerId { get; set; }
        public string OwnerName { get; set; }
        public string EffectiveGroupClientId { get; set; }
        public string EffectiveGroupClientName { get; set; }
        public string RegisteredOwnerId { get; set; }
        public string RegisteredOwnerName { get; set; }
        public string BeneficiaryOwnerId { get; set; }
        public string BeneficiaryOwnerName { get; set; }
    }

    /// <summary>
    /// Volume and Weight are nullable decimals, so a missing figure is null rather than 0.
    /// </summary>
    public class VesselOilCapacity
    {
        public string VesselId { get; set; }
        public decimal? Volume { get; set; }
        public decimal? Weight { get; set; }
        public string BunkerOilType { get; set; }
        public string BunkerOilLabelType { get; set; }
        public string PlkIdRobType { get; set; }
    }

    /// <summary>
    /// A single name-value pair held as two strings, so numeric particulars arrive as text.
    /// </summary>
    public class VesselParticularSpecificDetail
    {
        public string VesselParticularSpecificName { get; set; }
        public string VesselParticularSpecificValue { get; set; }
    }

    /// <summary>
    /// One engine parameter reading at a load point; EngineParameterSortOrder is a decimal, so
    /// ordering by it compares numbers, not text.
    /// </summary>
    public class VesselPerformanceEngineParameterDetail
    {
        public string EngineDetailLoadPointId { get; set; }
        public string EngineId { get; set; }
        public string EngineParameterId { get; set; }
        public string EngineParameter { get; set; }
        public decimal? EngineParameterSortOrder { get; set; }
        public int? ParameterCount { get; set; }
        public decimal? EngineParamaterValue { get; set; }
    }

    /// <summary>
    /// One load point of a trial: LoadNumber, LoadPercentage and RunNumber are non-nullable ints
    /// that read as 0 when unset, and the two parameter lists are null until assigned.
    /// </summary>
    public class VesselPerformanceLoadPointDetail
    {
        public string LoadPointID { get; set; }
        public int LoadNumber { get; set; }
        public int LoadPercentage { get; set; }
        public int RunNumber { get; set; }
        public List<VesselPerformanceSeaConditionParameterDetail> SeaConditionParameters { get; set; }
        public List<VesselPerformanceEngineParameterDetail> EngineParameterDetails { get; set; }
    }

    /// <summary>
    /// One sea condition reading, held both as a lookup string and as a nullable decimal value.
    /// </summary>
    public class VesselPerformanceSeaConditionParameterDetail
    {
        public string SeaConditionLoadPointId { get; set; }
        public string SeaConditionNameId { get; set; }
        public string SeaConditionName { get; set; }
        public decimal? SeaConditionParamterSortOrder { get; set; }
        public string SeaConditionLookupValue { get; set; }
        public decimal? SeaConditionValue { get; set; }
    }

    /// <summary>
    /// TrialDate here is a string, unlike the DateTime TrialDate of VesselPerformanceTrialDetail,
    /// so any parsing or formatting is left to the code that fills or reads it.
    /// </summary>
    public class VesselPerformanceTrialDate
    {
        public string TrialId { get; set; }
        public string TrialDate { get; set; }
        public string TrialType { get; set; }
    }

    /// <summary>
    /// Position is split into integer degrees and minutes plus a direction string, for example
    /// LatitudeDegrees 12, LatitudeMinutes 30 and a LatitudeDirection value; the three drafts and
    /// TrialDate are non-nullable, so unset values read as 0 and DateTime.MinValue.
    /// </summary>
    public class VesselPerformanceTrialDetail
    {
        public string VesselId { get; set; }
        public string VesselPerformanceTrialId { get; set; }
        public DateTime TrialDate { get; set; }
        public string TrialType { get; set; }
        public string Place { get; set; }
        public int LatitudeDegrees { get; set; }
        public int LatitudeMinutes { get; set; }
        public string LatitudeDirection { get; set; }
        public int LongitudeDegrees { get; set; }
        public int LongitudeMinutes { get; set; }
        public string LongitudeDirection { get; set; }
        public decimal ForwardDraft { get; set; }
        public decimal MidShiftDraft { get; set; }
        public decimal AfterShiftDraft { get; set; }
        public decimal? SeaWaterTemperature { get; set; }
        public decimal? SeaWaterDepth { get; set; }
        public decimal? SeaWaterSpecificGravity { get; set; }
        public decimal? Displacement { get; set; }
        public decimal? PropellerImmersion { get; set; }
        public decimal? AirTemperature { get; set; }
        public decimal? EngineRoomTemperature { get; set; }
        public string CargoDetail { get; set; }
        public decimal? FOTemperature { get; set; }
        public decimal? COTemperature { get; set; }
        public int TurboChargerCount { get; set; }
        public int AirCoolerCount { get; set; }
        public decimal? FOViscosity { get; set; }
        public decimal? COViscosity { get; set; }
        public string FOGrade { get; set; }
        public string COGrade { get; set; }
        public List<VesselPerformanceLoadPointDetail> LoadPointDetail { get; set; }
        public List<VesselEngineDetail> EngineDetail { get; set; }
    }

    /// <summary>
    /// Carries both a single VesselId and a VesselIds list side by side; every member is a
    /// reference type that is null until set.
    /// </summary>
    public class VesselPreviewFilter
    {
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        public List<string> VesselIds { get; set; }
        public string VesselId { get; set; }
        public string SearchText { get; set; }
    }

    /// <summary>
    /// VESPitch is a string while VESPropPitch is a nullable decimal, and VESCountFit is a bool
    /// that reads as false when unset.
    /// </summary>
    public class VesselPropellerPitch
    {
        public string VesselId { get; set; }
        public string VESPitch { get; set; }
        public bool VESCountFit { get; set; }
        public decimal? VESPropPitch { get; set; }
    }
}
