/*
 * Holds one row describing a policy given to a crew member within a service: header, category,
 * type, version, status, agreement and service dates, with no behaviour. Most flags are bool?, so
 * null stays distinct from false. The two counts are plain ints that read 0 when unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewPolicyDetail
    {
        public string CrewId { get; set; }

        public string ServiceId { get; set; }

        public string PolicyHeaderId { get; set; }

        public string PolicyHeaderName { get; set; }

        public string PolicyCategoryId { get; set; }

        public string PolicyCategoryName { get; set; }

        public DateTime? PolicyAgreedOn { get; set; }

        public bool? IsPolicyAgreed { get; set; }

        public bool? IsOneTimePolicy { get; set; }

        public bool? IsPolicyHeaderActive { get; set; }

        public bool? IsPolicyHeaderDeleted { get; set; }

        public bool? IsPolicyCategoryActive { get; set; }

        public bool? IsPolicyCategoryDeleted { get; set; }

        public string PolicyAssignmentId { get; set; }

        public string RequestedBy { get; set; }

        public DateTime? RequestedOn { get; set; }

        public DateTime? PolicyAssignmentDueDate { get; set; }

        public string PolicyStatusId { get; set; }

        public string PolicyStatusDesc { get; set; }

        public DateTime? PolicyLastUpdatedFromCrewDate { get; set; }

        /// <summary>
        /// AgreedPolicyCount and TotalPolicyCount are stored values, not computed from other rows.
        /// Nothing here keeps the agreed count at or below the total, so a ratio such as 3 of 5 is
        /// only as correct as whatever sets both.
        /// </summary>
        public int AgreedPolicyCount { get; set; }

        public int TotalPolicyCount { get; set; }

        public string TemplateId { get; set; }

        public string PolicyDetailId { get; set; }

        public string PolicyTypeId { get; set; }

        public string PolicyTypeDescription { get; set; }

        public string Reason { get; set; }

        public string PolicyVersionNumber { get; set; }

        public string PolicyCategoryType { get; set; }

        public bool IsPolicyHasNewVersion { get; set; }

        public string VesselName { get; set; }

        public DateTime? ServiceStartDate { get; set; }

        public DateTime? ServiceEndDate { get; set; }

        /// <summary>
        /// Nullable, so rows without a number read null rather than 0.
        /// </summary>
        public int? PolicyRowNumber { get; set; }

        public string SfcTypeShortCode { get; set; }

        public string PolicyAccessCode { get; set; } = null;

        public bool IsLatestPolicy { get; set; }
    }
}
