/*
 * Filters a payroll summary by client, crew, vessel, date range, pay, fleet and status, using
 * single ids or lists.
 */
using System;
using System.Collections.Generic;


namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollSummaryRequest
    {
       
        public string ClientId { get; set; }
        public string CrewId { get; set; }
        public string VesselId { get; set; }
        /// <summary>
        /// FromDate and ToDate are not nullable, so an unset range is DateTime.MinValue at both
        /// ends.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string PayId { get; set; }
        public string FleetId { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// Nullable, so leaving the month out sends null.
        /// </summary>
        public DateTime? TransactionMonth { get; set; }
        public List<string> StatusIdList { get; set; }
        public List<string> crewIdList { get; set; }
        public bool IsOnBoard { get; set; }

		public bool IsDirectEmploymentClient { get; set; }

        public List<string> PpcIdList { get; set; }
    }
}
