using System;

namespace EvraTo.Framework.Common.Model.Dashboards.Superintendent
{
    /// <summary>
    /// One risk assessment awaiting approval (GetTORVALIXActivityOverview); the activity grid
    /// binds the columns by these names and opens the assessment by JobDetailsId.
    /// </summary>
    public class TORVALIXPendingForApprovalResponseDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string JobDetailsId { get; set; }
        public string TORVALIXName { get; set; }
        public DateTime? TORVALIXDate { get; set; }
        public string PortName { get; set; }
        public int? CrewCount { get; set; }
        public DateTime? SubmittedOn { get; set; }
        public string SubmittedTo { get; set; }
        public DateTime? ApprovalDate { get; set; }
    }
}
