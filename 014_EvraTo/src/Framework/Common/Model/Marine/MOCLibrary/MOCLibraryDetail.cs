/*
 * Carries the full record of one MOC library entry. It holds the change description fields,
 * status, category, off-hire and priority fields, and four nested lists for task breakdown,
 * attributes, risk assessments and additional hazards. The type has no logic. The nested lists are
 * null until assigned, so consumers must set them or null-check them.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryDetail
    {
        public string ModId { get; set; }
        public string InitiatedBy { get; set; }
        public string ApplicableForId { get; set; }
        public bool IsTemporary { get; set; }
        public string ObjectOfChange { get; set; }
        public string DetailsOfChange { get; set; }
        public string ReasonForChange { get; set; }
        public string StatusId { get; set; }
        public string Status { get; set; }
        public string Reason { get; set; }
        /// <summary>
        /// Each entry is a MOCLibraryTaskBreakDownDetailResponse, which can nest further entries
        /// through ChildDetail, so this list can hold a tree of tasks.
        /// </summary>
        public List<MOCLibraryTaskBreakDownDetailResponse> TaskBreakdownList { get; set; }
        public string ClosedRemark { get; set; }
        public string PreviousModId { get; set; }
        public bool IsCopyRA { get; set; }
        public string CategoryId { get; set; }
        public string Category { get; set; }
        public string MoaIdType { get; set; }
        public List<MOCLibraryAttributeDetailResponse> AttributeDetail { get; set; }
        public string Type { get; set; }
        public string NameOfChange { get; set; }
        /// <summary>
        /// Nullable bool, so null means not stated, which is distinct from false.
        /// </summary>
        public bool? IsOffHireRequired { get; set; }
        /// <summary>
        /// Nullable int kept beside OffHirePeriodId and OffHirePeriodDescription; it is null when
        /// no period is given.
        /// </summary>
        public int? OffHirePeriod { get; set; }
        public string OffHirePeriodId { get; set; }
        public string OffHirePeriodDescription { get; set; }
        public string ImpactId { get; set; }
        public string MocImpactDescription { get; set; }
        public string PlannedForId { get; set; }
        public string PlannedForDescription { get; set; }
        public string PriorityId { get; set; }
        public string PriorityDescription { get; set; }
        public string ParentModId { get; set; }
        public string ParentMocOriginator { get; set; }
        public int? ParentMocReferenceNumber { get; set; }
        public string StatusShortCode { get; set; }
        public string ReasonForReOpen { get; set; }
        public List<MOCLibraryRiskAssessmentDetail> RiskAssessmentDetails { get; set; }
        public List<MOCLibraryHazardDetailResponse> AdditionalHazardList { get; set; }
        /// <summary>
        /// Defaults to false if never set.
        /// </summary>
        public bool IsActive { get; set; }
    }
}
