/*
 * One crew row of a leave summary: crew names, rank, nationality, an optional numeric LeaveType
 * and start date, and a decimal CurrentBalance.
 */
using System;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewLeaveSummaryResponse
    {
        public string CrwId { get; set; }
        public string CrewFirstName { get; set; }
        public string CrewMiddleName { get; set; }
        public string CrewLastName { get; set; }
        public string RankShortCode { get; set; }
        public string RankDescription { get; set; }
        public string Pcn { get; set; }
        public string NatId { get; set; }
        public string NatDescription { get; set; }
        /// <summary>
        /// Nullable int, so a row with no leave type keeps null instead of 0.
        /// </summary>
        public int? LeaveType { get; set; }
        public DateTime? LeaveStartDate { get; set; }
        public decimal CurrentBalance { get; set; }
    }
}
