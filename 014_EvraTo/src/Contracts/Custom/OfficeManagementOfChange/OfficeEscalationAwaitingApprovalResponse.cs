/*
 * Describes one change request escalated and awaiting approval: vessel, reference number,
 * objective, date span, risk factor and the user it is escalated to.
 */
using System;

namespace EvraTo.Contracts.Custom.OfficeManagementOfChange
{
    public class OfficeEscalationAwaitingApprovalResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string ModId { get; set; }
        public string UpdatedSite { get; set; }
        /// <summary>
        /// Reference number and risk factor are nullable ints, so either may be absent rather than
        /// 0.
        /// </summary>
        public int? ReferenceNumber { get; set; }
        public string Objective { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RiskFactor { get; set; }
        public string RiskFactorDescription { get; set; }
        public string MedId { get; set; }
        public string EscalateToUserId { get; set; }
    }
}
