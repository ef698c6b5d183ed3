/*
 * Flat per-template data shape with identity, status, submission and creation stamps, counts,
 * scale bounds and two flags.
 */
using System;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateResponse
    {
        public string TplId { get; set; }
        public string TemplateName { get; set; }
        public string VrpId { get; set; }
        public string InspectionType { get; set; }
        public decimal? VersionNumber { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        /// <summary>
        /// SubmittedOn and CreatedOn are nullable, so either stamp can be null.
        /// </summary>
        public DateTime? SubmittedOn { get; set; }
        public string SubmittedBy { get; set; }
        public DateTime? CreatedOn { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// MappedVesselCount is a plain int that reads 0 when unset, while InspectionReportedCount
        /// is nullable.
        /// </summary>
        public int MappedVesselCount { get; set; }
        public int? InspectionReportedCount { get; set; }
        /// <summary>
        /// The minimum and maximum scale values are separate nullable ints, and either may be null.
        /// </summary>
        public int? MinimumScaleValue { get; set; }
        public int? MaximumScaleValue { get; set; }
        public bool IsOfficeApprovalRequired { get; set; }
        public bool IsTemplateRiskRatingApplicable { get; set; }
    }
}
