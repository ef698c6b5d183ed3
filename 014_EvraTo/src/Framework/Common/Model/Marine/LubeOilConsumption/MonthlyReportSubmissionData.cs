/*
 * Records who submitted a monthly lube oil report and when, along with the last sample landed and
 * analysis report onboard dates.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class MonthlyReportSubmissionData
    {
        public DateTime? LastSampleLandedDate { get; set; }
        public DateTime? LastAnalysisReportOnboardDate { get; set; }
        public string SubmittedByUserId { get; set; }
        public string SubmittedByUserName { get; set; }
        public string SubmittedByUserRole { get; set; }
        public DateTime? SubmittedOn { get; set; }
    }
}
