/*
 * Summarises job safety analyses for one vessel: the vessel's identity and build date, then counts
 * by status and by residual-risk level from very low to very high.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using System;

    public class JobSafetyAnalysisCountResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }

        public string VesselDescription { get; set; }

        /// <summary>
        /// The build date is nullable, but every count is a plain int, so an unset count reads as 0
        /// and cannot be told apart from a real zero.
        /// </summary>
        public DateTime? VesselBuiltDate { get; set; }
        public bool IsNextPositionAvailable { get; set; }

        public int OpenCount { get; set; }
        public int ResidualRiskVeryLowCount { get; set; }
        public int ResidualRiskLowCount { get; set; }
        public int ResidualRiskMediumCount { get; set; }
        public int ResidualRiskSignificantCount { get; set; }
        public int ResidualRiskHighCount { get; set; }
        public int ResidualRiskVeryHighCount { get; set; }
        public int PendingOfficeApprovalCount { get; set; }
        public int CompletedCount { get; set; }
        public int ReopenedCount { get; set; }
        public int ReducedRiskCount { get; set; }
    }
}
