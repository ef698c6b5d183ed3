/*
 * Has the same filter shape as PayrollSummaryRequest, but takes a list of vessel ids instead of
 * one, names its PPC list PpcIds, and has no direct-employment flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollSummaryRequest_MV
    {
        public string ClientId { get; set; }
        public string CrewId { get; set; }
        /// <summary>
        /// Null until set, and an empty list and null are distinct values here.
        /// </summary>
        public List<string> VesselIds { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string PayId { get; set; }
        public string FleetId { get; set; }
        public string StatusId { get; set; }
        public DateTime? TransactionMonth { get; set; }
        public List<string> StatusIdList { get; set; }
        public List<string> crewIdList { get; set; }
        public bool IsOnBoard { get; set; }

        public List<string> PpcIds { get; set; }
    }
}
