/*
 * Bundles a pay id, client, optional period dates, a single-vessel flag and a status id into one
 * parameter set, where null dates mean no period was given.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class PayrollNavigationParameters
    {
        public string PayId { get; set; }
        public string ClientId { get; set; }
        public DateTime? PeriodStartDate { get; set; }
        public DateTime? PeriodEndDate { get; set; }
        public bool IsSingleVessel { get; set; }
        public string PayrollStatusId { get; set; }
    }
}
