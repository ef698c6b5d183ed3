/*
 * Flat response row joining a vessel, a report with its ImrId, ShipRefNo and title, and one action
 * keyed by IaeId. Type, category and both severities each come as an id plus its text.
 * OccurenceDate and DueDate are nullable. Its fields match HazOccPendingActionResponse one for
 * one.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.HazOcc
{
    public class DaughterCraftHazoccActionsDetailsResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string VesselType { get; set; }
        public string ImrId { get; set; }
        public string ShipRefNo { get; set; }
        public string TypeId { get; set; }
        public string Type { get; set; }
        public string CategoryId { get; set; }
        public string Category { get; set; }
        public string ActualSeverityId { get; set; }
        public string ActualSeverity { get; set; }
        public string PotentialSeverityId { get; set; }
        public string PotentialSeverity { get; set; }
        public DateTime? OccurenceDate { get; set; }
        public string IaeId { get; set; }
        public string ActionType { get; set; }
        public string ActionToBeTaken { get; set; }
        public DateTime? DueDate { get; set; }
        public string Description { get; set; }
        public string ReportTitle { get; set; }
    }
}
