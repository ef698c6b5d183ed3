/*
 * Holds one crew service period: rank, optional start and end dates, status, onboard days and
 * vessel, with active and overdue flags.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewServiceDetail
    {
        public string CrewId { get; set; }
        public string SetId { get; set; }
        
        public string RankId { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsActiveStatus { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// A nullable float, unlike the decimal onboard day counts in other payroll contracts.
        /// </summary>
        public float? OnboardDays { get; set; }
        public string VesselId { get; set; }
        public bool IsOverDue { get; set; }
    }
}
