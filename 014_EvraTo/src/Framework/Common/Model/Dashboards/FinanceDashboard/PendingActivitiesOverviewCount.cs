/*
 * Pending activity counts for the finance dashboard: three accrual counts, then controller, roll
 * and clear, and exchange reval counts bucketed by age. Controller and exchange reval have one,
 * three and six month buckets plus a no date bucket, while roll and clear has one, three, six and
 * twelve month buckets. Every count is nullable, so a bucket with no value stays null rather than
 * 0.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard
{
    public class PendingActivitiesOverviewCount : ViewModelBase
    {
        public int? InvoiceOrderAccrualCount { get; set; }
        public int? PoAccrualCount { get; set; }
        public int? OtherAccrualCount { get; set; }
        public int? ControllerNoDateCount { get; set; }
        public int? ControllerOneMonthCount { get; set; }
        public int? ControllerSixMonthsCount { get; set; }
        public int? ControllerThreeMonthsCount { get; set; }
        public int? RollAndClearOneMonthCount { get; set; }
        public int? RollAndClearSixMonthsCount { get; set; }
        public int? RollAndClearThreeMonthsCount { get; set; }
        public int? RollAndClearTwelveMonthsCount { get; set; }
        public int? ExchangeRevalOneMonthCount { get; set; }
        public int? ExchangeRevalSixMonthsCount { get; set; }
        public int? ExchangeRevalThreeMonthsCount { get; set; }
        public int? ExchangeRevalNoDateCount { get; set; }
    }
}
