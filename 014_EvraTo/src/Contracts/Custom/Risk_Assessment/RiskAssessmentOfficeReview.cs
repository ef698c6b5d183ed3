/*
 * One office review entry for a vessel risk assessment, keyed by RavId, VesId and RaaId, with
 * reviewer, time and description.
 */
using System;

namespace EvraTo.Contracts.Custom.Risk_Assessment
{
    public class RiskAssessmentOfficeReview
    {
        public string RavId { get; set; }
        public string VesId { get; set; }
        public string RaaId { get; set; }
        public string UpdatedBy { get; set; }
        public DateTime UpdatedDate { get; set; }
        public string Description { get; set; }
    }
}
