/*
 * Describes one job safety analysis job for a dashboard list: its vessel and fleet, job type,
 * planned dates, risk factor with its description, status, and reopening reason.
 */
namespace EvraTo.Framework.Common.Model.Dashboards.HSEQManager
{
    using System;

    public class JobSafetyAnalysisDashboardDetails
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string TechFleetName { get; set; }
        public string JobId { get; set; }
        public string JobType { get; set; }
        public string JobTypeId { get; set; }
        /// <summary>
        /// The estimated dates are non-nullable, so an unset one holds DateTime.MinValue, whereas
        /// CompletedDate and IsCriticalOperation use null for no value.
        /// </summary>
        public DateTime EstimatedStartDate { get; set; }
        public DateTime EstimatedEndDate { get; set; }
        public int RiskFactor { get; set; }
        public string RiskFactorDescription { get; set; }
        public string Status { get; set; }
        public string JobName { get; set; }
        public string UpdatedSite { get; set; }
        public int RefNumber { get; set; }
        public string PgrId { get; set; }
        public string CreatorRoleIdentifier { get; set; }
        public string ReOpenedReason { get; set; }
        public bool? IsCriticalOperation { get; set; }
        public DateTime? CompletedDate { get; set; }
    }
}
