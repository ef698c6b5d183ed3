/*
 * Flat per-record data shape that combines identity, descriptive text, dates, risk, status,
 * counts, an escalation flag and reviewer names.
 */
using System;

namespace EvraTo.Contracts.Custom.ManagementOfChange
{
    public class MOCLandingDetailResponse
    {
        public string ModId { get; set; }
        public string UpdatedSite { get; set; }
        public string StatusColorCode { get; set; }
        /// <summary>
        /// ReferenceNumber and RiskFactor are nullable ints, while the three counts further down
        /// are plain ints that read 0 when unset.
        /// </summary>
        public int? ReferenceNumber { get; set; }
        public string Objective { get; set; }
        public string DetailOfChange { get; set; }
        public string ReasonOfChange { get; set; }
        /// <summary>
        /// StartDate and EndDate are both nullable, so either may be absent.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int? RiskFactor { get; set; }
        public string RiskFactorDescripton { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusDescription { get; set; }
        public int PendingTaskCount { get; set; }
        public int OpenOrdersCount { get; set; }
        public int ExpiredPermitCount { get; set; }
        public bool IsEscalated { get; set; }
        /// <summary>
        /// Reviewer first and last names are separate strings, and no combined name is built here.
        /// </summary>
        public string ReviewerFirstName { get; set; }
        public string RoleName { get; set; }
        public string MOCType { get; set; }
        public string ReviewerLastName { get; set; }
        public string VesselId { get; set; }
    }
}
