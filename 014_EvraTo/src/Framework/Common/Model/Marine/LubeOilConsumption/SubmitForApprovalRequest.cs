/*
 * Sends a lube oil report for approval with remarks and the last sample landed and analysis report
 * onboard dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class SubmitForApprovalRequest
    {
        public string VesselId { get; set; }
        public string LosId { get; set; }
        public DateTime? LastSampleLandedDate { get; set; }
        public DateTime? LastAnalysisReportOnboardDate { get; set; }
        public string Remarks { get; set; }
    }
}
