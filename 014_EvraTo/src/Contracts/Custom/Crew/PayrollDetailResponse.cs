/*
 * Describes one pay period for a vessel: ids, pay name, status, start and end dates, an on-shore
 * flag, client text and crew status. Non-nullable period dates read as DateTime.MinValue when
 * unset.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollDetailResponse
    {
        public string VesselName { get; set; }
        public string PayPeriodId { get; set; }
        public string PayName { get; set; }
        public string PeriodStatusId { get; set; }
        public DateTime PeriodStartDate { get; set; }
        public DateTime PeriodEndDate { get; set; }
        public bool IsOnShoreRecord { get; set; }
        public string ClientDescription { get; set; }
        public string CrewStatusId { get; set; }
    }
}
