/*
 * Carries one history row per PayPeriodId: the period start and end dates, created and updated
 * timestamps, the PayScale id and name, and an accumulated value with flags for initial balance
 * and payment. Every DateTime member is non-nullable and defaults to DateTime.MinValue when not
 * populated.
 */
using System;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class AccumulatorHistoryResponse
    {
        public string PayPeriodId { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime UpdatedOn { get; set; }
        public DateTime PeriodStartDate { get; set; }
        public DateTime PeriodEndDate { get; set; }
        public string PayScaleId { get; set; }
        public string PayScaleName { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays distinct from an accumulation of zero.
        /// </summary>
        public decimal? AccumulativeValue { get; set; }
        public bool IsInitialBalanceAccumulatorValue { get; set; }
        public string PRLPeriodAccumulatorId { get; set; }
        public string AdjustmentReason { get; set; }
        public bool IsPaid { get; set; }
    }
}
