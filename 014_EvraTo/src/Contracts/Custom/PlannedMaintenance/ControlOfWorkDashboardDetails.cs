/*
 * One row for a dashboard of work items. It holds ids alongside their display values, such as the
 * status code, job class description, risk name, color and description, plus planned and due
 * dates.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class ControlOfWorkDashboardDetails
    {
        public string PpwId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string JobNumber { get; set; }
        public string JobTitle { get; set; }
        public string StatusId { get; set; }
        public string MLAID_Source_type { get; set; }
        public string WorkOrderStatusId { get; set; }
        public string WorkOrderStatusCode { get; set; }
        /// <summary>
        /// PlannedDate and DueDate are nullable, so a row with no date holds null instead of
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? PlannedDate { get; set; }
        public DateTime? DueDate { get; set; }
        public string JobClassId { get; set; }
        public string Type { get; set; }
        public string JobClassDescription { get; set; }
        public string RiskFactorId { get; set; }
        public string RiskFactorName { get; set; }
        public string RiskColor { get; set; }
        public string RiskDescription { get; set; }
        public string SourceId { get; set; }
    }
}
