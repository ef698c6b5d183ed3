/*
 * Carries one vessel's KPI dashboard settings as flat properties: a nullable flag for each KPI, a
 * matching nullable Excluded flag for each KPI, a selection flag, and the vessel's key with its
 * display names.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VesselKpiSummaryDetails
    {
        /// <summary>
        /// Each flag is bool?, so it has three states: true, false, and null when no value was set.
        /// A reader must decide how to treat null.
        /// </summary>
        public bool? IsSeriousIncidents { get; set; }
        public bool? IsPscDetentions { get; set; }
        public bool? IsPscDeficiencies { get; set; }
        public bool? IsLtif { get; set; }
        public bool? IsOffHire { get; set; }
        public bool? IsRightship { get; set; }
        public bool? IsOmvFindings { get; set; }
        public bool? IsOpex { get; set; }
        public bool? IsOverdueInspection { get; set; }
        public bool? IsExperienceMatrix { get; set; }
        public bool? IsOfficerRetention { get; set; }
        public bool? IsCriticalPms { get; set; }
        public bool? IsFuelEfficiency { get; set; }
        public bool? IsOilSpill { get; set; }
        public bool? IsVesselSelected { get; set; }
        public string VesId { get; set; }
        /// <summary>
        /// The Excluded flags mirror the KPI flags above one for one, fourteen of each and in the
        /// same order, so adding a KPI means adding both.
        /// </summary>
        public bool? IsSeriousIncidentsExcluded { get; set; }
        public bool? IsPscDetentionsExcluded { get; set; }
        public bool? IsPscDeficienciesExcluded { get; set; }
        public bool? IsLtifExcluded { get; set; }
        public bool? IsOffHireExcluded { get; set; }
        public bool? IsRightshipExcluded { get; set; }
        public bool? IsOmvFindingsExcluded { get; set; }
        public bool? IsOpexExcluded { get; set; }
        public bool? IsOverdueInspectionExcluded { get; set; }
        public bool? IsExperienceMatrixExcluded { get; set; }
        public bool? IsOfficerRetentionExcluded { get; set; }
        public bool? IsCriticalPmsExcluded { get; set; }
        public bool? IsFuelEfficiencyExcluded { get; set; }
        public bool? IsOilSpillExcluded { get; set; }
        /// <summary>
        /// These are display text alongside VesId, and nothing in this class keeps them consistent
        /// with it.
        /// </summary>
        public string VesselName { get; set; }
        public string OfficeName { get; set; }
        public string FleetName { get; set; }
        public string IMONumber { get; set; }
    }
}
