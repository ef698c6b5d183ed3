/*
 * One hazard on a vessel's risk assessment, holding the current likelihood, severity, risk count
 * and risk factor next to their Initial counterparts, plus additional control measures, reporter
 * details and two bookmark lists.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class HazardsDetail
    {
        public string VesselId { get; set; }

        public string RiskAssessmentVesselId { get; set; }
        public string RiskAssessmentHazardId { get; set; }
        public int HazardNo { get; set; }
        public string HazardDescription { get; set; }
        public string HazardConsequences { get; set; }
        public string HazardControls { get; set; }
        public string HazardLikelihoodId { get; set; }
        /// <summary>
        /// The Initial fields are separate from the unprefixed ones, so both the initial and the
        /// current rating can be returned side by side.
        /// </summary>
        public string HazardInitialLikelihoodId { get; set; }
        public string HazardLikelihoodDescription { get; set; }
        public string HazardSeverityId { get; set; }
        public string HazardInitialSeverityId { get; set; }
        /// <summary>
        /// Serializers bind by this exact spelling, so renaming the property changes the data
        /// contract.
        /// </summary>
        public string HazardseverityDescription { get; set; }
        public int RiskCount { get; set; }
        public int InitialRiskCount { get; set; }
        public string HazardRiskFactor { get; set; }
        public string InitialHazardRiskFactor { get; set; }
        public bool HazardActiveStatus { get; set; }
        public List<AdditionalControlMeasure> AdditionalControlMeasureDetails { get; set; }

        public string ReportedBy { get; set; }
        public DateTime ReportedDate { get; set; }
        /// <summary>
        /// GenericBookmarkDetail and VesselBookmarkDetail entries are held in separate lists, each
        /// null until assigned.
        /// </summary>
        public List<GenericBookmarkDetail> GenHazardBookmarkDetail { get; set; }
        public List<VesselBookmarkDetail> VesselHazardBookmarkDetails { get; set; }
        public string UpdatedSite { get; set; }
    }
}
