/*
 * Describes one allowance line for a crew service: vessel, rank, service period, allowance status,
 * pay scale, day count, and per-day and total cost.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class PayrollCrewAllowanceResponse
    {
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string RankId { get; set; }
        public string RankDescription { get; set; }
        public string RankShortCode { get; set; }
        public string ServiceId { get; set; }
        public string StsId { get; set; }
        public DateTime ServiceStartDate { get; set; }
        public DateTime ServiceEndDate { get; set; }
        public string AllowanceStatusId { get; set; }
        public string AllowanceStatusDescription { get; set; }
        public string AllowanceStatusShortCode { get; set; }
        /// <summary>
        /// A decimal rather than an int, so fractional day counts fit; the IsAllowPartDays flag
        /// travels alongside it.
        /// </summary>
        public decimal? Days { get; set; }
        public string PayscaleId { get; set; }
        public string PayScaleName { get; set; }
        public decimal? AllowancePerDayCost { get; set; }
        /// <summary>
        /// Stored as its own value next to AllowancePerDayCost; nothing here computes it from Days.
        /// </summary>
        public decimal? AllowanceTotalDayCost { get; set; }

        public bool IsAllowPartDays { get; set; }
    }
}
