using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.MOCLibrary
{
    public class MOCLibraryHazardDetailResponse
    {
        public string MohId { get; set; }
        public string HazardNumber { get; set; }
        public string Description { get; set; }
        public string Consequences { get; set; }
        public string ControlMeasures { get; set; }
        public bool HazardActive { get; set; }
        public string LikelihoodId { get; set; }
        public string LikelihoodDescription { get; set; }
        public string SeverityId { get; set; }
        public string SeverityDescription { get; set; }
        public string RiskFactorDescription { get; set; }
        public int? RiskCount { get; set; }
        public DateTime? ReportedDate { get; set; }
        public bool IsDeleted { get; set; }
    }
}
