/*
 * One row of a cash forecast for an account: forecasting month, budget, outstanding, accrual and
 * actual amounts, company currency, summary level and the financial year bounds.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class CashForecastDetails
    {
        [DataMember]
        public DateTime? ForecastingMonth { get; set; }

        [DataMember]
        public decimal? BudgetAmt { get; set; }

        [DataMember]
        public decimal? OutstandingAmt { get; set; }

        [DataMember]
        public decimal? AccrualAmt { get; set; }

        [DataMember]
        public string AccountId { get; set; }

        [DataMember]
        public string AccountDesc { get; set; }

        [DataMember]
        public string CoyCurrency { get; set; }

        [DataMember]
        public int? SummaryLevel { get; set; }

        [DataMember]
        public decimal? ActualAmount { get; set; }

        /// <summary>
        /// A string carried beside ForecastingMonth and ForecastYear; no code here keeps the three
        /// in step.
        /// </summary>
        [DataMember]
        public string Month { get; set; }

        [DataMember]
        public int? ForecastYear { get; set; }

        [DataMember]
        public DateTime? FinancialYearStart { get; set; }

        [DataMember]
        public DateTime? FinancialYearEnd { get; set; }

        /// <summary>
        /// Nullable, unlike the int line number in AuxiliaryParameter.
        /// </summary>
        [DataMember]
        public int? LineNumber { get; set; }
    }
}
