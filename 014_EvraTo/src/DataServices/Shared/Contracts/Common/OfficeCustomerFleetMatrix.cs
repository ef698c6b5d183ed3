/*
 * One row of an office, customer and fleet score matrix: monthly and twelve-month summary scores
 * against the office target, rank, affected KPI measure count, trend and refresh date, plus flags
 * for summary-average rows, key customers and expanded display.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class OfficeCustomerFleetMatrix
    {
        /// <summary>
        /// The scores and the target are nullable decimals, so a row may lack any of them.
        /// </summary>
        public decimal? OffSummaryMonthlyScore { get; set; }
        public decimal? OffSummaryTotalTwelveMonthScore { get; set; }
        public decimal? OfficeTarget { get; set; }
        public int? GroupTypeId { get; set; }
        public bool IsSummaryAverageRecord { get; set; }
        public bool IsKeyCustomer { get; set; }
        public string OfficeId { get; set; }
        public string FleetCellId { get; set; }
        public string CustomerId { get; set; }
        public string KeyAccountCustomerId { get; set; }
        public string Vessel { get; set; }
        public string VesselId { get; set; }
        public DateTime? LastThreeMonthDate { get; set; }
        public DateTime? LastSixMonthDate { get; set; }
        public bool IsExpanded { get; set; }
        public int? OffSummaryRank { get; set; }
        public int? OffSummaryTotalKpimeasureAffected { get; set; }
        /// <summary>
        /// TrendGeometry is a plain int, and this type gives no meaning to its values.
        /// </summary>
        public int TrendGeometry { get; set; }
        public DateTime? LastDataRefreshDate { get; set; }

        /// <summary>
        /// Nothing to release: the row holds plain values.
        /// </summary>
        public void Cleanup()
        {
        }
    }
}
