/*
 * Describes one inspection template through its identity, version, status, a set of applicability
 * flags, and three child lists for scales, sections and vessel-type mappings. It holds no logic,
 * and each list stays null until assigned.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Inspections;

namespace EvraTo.Contracts.Custom.Maintainer
{
    public class InspectionTemplateDetail
    {
        public string TplId { get; set; }
        public string TemplateName { get; set; }
        public string VrpId { get; set; }
        /// <summary>
        /// VersionNumber is a nullable decimal, so a version like 1.1 can be stored and an absent
        /// version is null.
        /// </summary>
        public decimal? VersionNumber { get; set; }
        public bool IsActiveTemplate { get; set; }
        public bool IsDefaultTemplate { get; set; }
        public string StatusId { get; set; }
        public string StatusDescription { get; set; }
        public string InspectionType { get; set; }
        public List<InspectionTemplateScaleDetail> TemplateScaleDetail { get; set; }
        public List<InspectionTemplateSectionDetail> SectionDetail { get; set; }
        /// <summary>
        /// The applicability and requirement flags are independent plain bools that default to
        /// false.
        /// </summary>
        public bool IsPerformanceIndexApplicable { get; set; }
        public bool IsOfficeApprovalRequired { get; set; }
        public bool IsGradingScaleApplicable { get; set; }
        public bool IsExecutiveSummaryRequired { get; set; }
        public bool IsRiskRatingApplicable { get; set; }
        public List<MarineVesselTypeMapping> VesselTypeMapping { get; set; }
    }
}
