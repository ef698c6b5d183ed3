/*
 * Holds one MOC library hazard as settable properties. These cover its number, description,
 * consequences and control measures, and two likelihood, severity and risk sets, current and
 * Initial-prefixed. They also carry several ids under short names as they stand, a status, flags,
 * and the further control measure list, which has no initializer and stays null until set.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryHazardDetailResponse
    {
        public string MohId { get; set; }
        public int HazardNumber { get; set; }
        public string Description { get; set; }
        public string Consequences { get; set; }
        public string ControlMeasures { get; set; }
        public bool HazardActive { get; set; }
        public string LikelihoodId { get; set; }
        public string LikelihoodDescription { get; set; }
        public string SeverityId { get; set; }
        public string SeverityDescription { get; set; }
        public string RiskFactorDescription { get; set; }
        /// <summary>
        /// RiskCount is a non-nullable int, as is InitialRiskCount, so a missing value reads 0
        /// rather than null.
        /// </summary>
        public int RiskCount { get; set; }
        /// <summary>
        /// ReportedDate is nullable, so a hazard may carry no date.
        /// </summary>
        public DateTime? ReportedDate { get; set; }
        public bool IsDeleted { get; set; }
        public string ModId { get; set; }
        public string MrkId { get; set; }
        public string RahId { get; set; }
        public string RavId { get; set; }
        public string RghId { get; set; }
        public string RagId { get; set; }
        public bool IsAdditionalHazard { get; set; }
        public string InitialLikelihoodId { get; set; }
        public string InitialSeverityId { get; set; }
        public string InitialLikelihoodDescription { get; set; }
        public string InitialSeverityDescription { get; set; }
        public int InitialRiskCount { get; set; }
        public string InitialRiskFactorDescription { get; set; }
        public string SeverityDefinition { get; set; }
        public string LikelihoodDefinition { get; set; }
        public string RiskFactorDefinition { get; set; }
        public string StatusId { get; set; }
        /// <summary>The further control measures added to the hazard.</summary>
        public List<MOCLibraryFurtherControlMeasureResponse> FurtherControlMeasure { get; set; }
    }
}
