/*
 * Gathers the full record of one component: identity and classification, maker and serial details,
 * account codes and default suppliers, refrigerant data, landing status, meter settings and linked
 * condition data. Nested lists carry its particular values, scheduled tasks, run time details,
 * mapped spare parts, attributes, defect type mappings and alternate numbers, so one object can
 * move a component together with its related rows. Some flags are nullable Boolean and others
 * plain bool, so only the nullable ones can show that no value was given.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.HotelDefectManager;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ComponentMain
    {
        public string ClassCode { get; set; }
        public string ClassificationCode { get; set; }
        public string ComponentName { get; set; }
        /// <summary>
        /// Nullable, like IsActive and the three counter flags, so an unset value stays null rather
        /// than false.
        /// </summary>
        public Boolean? Deleted { get; set; }
        public string Designer { get; set; }
        public string EdtId { get; set; }
        public Boolean? IsActive { get; set; }
        /// <summary>
        /// Plain bool, so it reads false when the value is absent.
        /// </summary>
        public bool IsCritical { get; set; }
        public Boolean? IsEventCounter { get; set; }
        public Boolean? IsRevolutionCounter { get; set; }
        public Boolean? IsRunningHoursCounter { get; set; }
        public string Location { get; set; }
        public string MakerName { get; set; }
        public string ModelType { get; set; }
        public string PgrId { get; set; }
        public string Position { get; set; }
        public string PptId { get; set; }
        public string PtrId { get; set; }
        public string PtrManufacturerId { get; set; }
        public string PtrParentId { get; set; }
        public string Remarks { get; set; }
        public string SerialNumber { get; set; }
        public string VesId { get; set; }
        public string AlternateName { get; set; }
        public string AlternativeNumberId { get; set; }
        public string AlternativeNumber { get; set; }
        public string ClassSerialNumber { get; set; }
        public string ClassName { get; set; }
        /// <summary>
        /// The collection properties have no initializer, so each is null until assigned; check
        /// before iterating.
        /// </summary>
        public List<ParticularSpecificValue> ParticularSpecificValue { get; set; }
        public List<ComponentScheduleTask> ScheduleTask { get; set; }
        /// <summary>
        /// Each run time row can hold dual fuel initial and last readings in lists of its own.
        /// </summary>
        public List<ComponentRunTimeDetail> ComponentRunTimeDetail { get; set; }
        public List<SearchSparePartResponse> MappedSpareParts { get; set; }
        public string DepartmentId { get; set; }
        public DateTime? WarrantyEndDate { get; set; }
        public string ComponentCode { get; set; }
        public string SpareAccountCode { get; set; }
        public string SpareAccountCodeDescription { get; set; }
        public string ServiceAccountCode { get; set; }
        public string ServiceAccountCodeDescription { get; set; }
        public string SpareDefaultSupplier { get; set; }
        public string SpareDefaultSupplierName { get; set; }
        public string ServiceDefaultSupplier { get; set; }
        public string ServiceDefaultSupplierName { get; set; }
        public string COYId { get; set; }
        public string MlaIdIconType { get; set; }
        public string RequestStatus { get; set; }
        public string EncIdRefrigerantType { get; set; }
        public string SubstanceName { get; set; }
        /// <summary>
        /// Nullable so an unknown mass is not confused with zero.
        /// </summary>
        public decimal? Mass { get; set; }
        public bool IsContainingODS { get; set; }
        public DateTime? DateOfInstallation { get; set; }
        /// <summary>
        /// These four flags are plain bools that default to false when omitted.
        /// </summary>
        public bool UpdateParentMeter { get; set; }
        public bool DisconnectParentMeter { get; set; }
        public bool ResetCounterToZero { get; set; }
        public bool RetainLastCounterReading { get; set; }
        public string LfiId { get; set; }
        public string ComponentLandingStatusId { get; set; }
        public string ComponentLandingStatus { get; set; }
        /// <summary>
        /// Set independently of IsDuelFuelTypesApplicableForSystemArea further down.
        /// </summary>
        public bool IsDuelFuelTypesApplicable { get; set; }
        /// <summary>
        /// Each attribute carries its own SortOrder and IsDeleted flag.
        /// </summary>
        public List<ComponentAttributeDetail> ComponentAttributes { get; set; }
        public string MlaIdMeterMode { get; set; }
        public string MeterMode { get; set; }
        public bool IsDuelFuelTypesApplicableForSystemArea { get; set; }
        public List<MapDefectTypeToComponent> MapDefectTypeToComponentDetail { get; set; }
        public string LinkedHDMComponentId { get; set; }
        public string LinkedHDMComponentName { get; set; }
        public bool EquipmentUsesLubeOil { get; set; }
        public string MlaIdConditionSource { get; set; }
        public string ConditionSourceId { get; set; }
        public string PwcId { get; set; }
        public string ConditionName { get; set; }
        /// <summary>
        /// Each entry carries its own Deleted flag.
        /// </summary>
        public List<ComponentAlternateNumberDetail> AlternateNumberDetails { get; set; }
        public string VprId { get; set; }
        /// <summary>
        /// These three are nullable, unlike EquipmentUsesLubeOil above, so null can mean not given.
        /// </summary>
        public bool? EquipmentUsesSystemOil { get; set; }
        public bool? IsCLOFeedRateApplicable { get; set; }
        public bool? IsAvgBHPApplicable { get; set; }
    }
}
