/*
 * Carries a technical cost budget: projection year and percentage, budget option, currency, chart
 * of accounts and view, and the list of split-up rows. It also holds the bid budget year and
 * months, plus flags and a date range for copying from a previous budget or from actuals.
 */
namespace EvraTo.Contracts.Custom.Budget
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [DataContract]
    public class TechnicalCostDetail
    {
        #region Properties

        [DataMember]
        public int ProjectionYear { get; set; }

        [DataMember]
        public decimal ProjectionPercentage { get; set; }

        [DataMember]
        public string BudgetOptionId { get; set; }

        [DataMember]
        public string CurrencyId { get; set; }

        /// <summary>
        /// Nested TechnicalCostSplitUp rows are serialized with this object; a null list is sent as
        /// null, distinct from an empty one.
        /// </summary>
        [DataMember]
        public List<TechnicalCostSplitUp> ListOfTechnicalCostSplitUp { get; set; }
        
        [DataMember]
        public int? BidBudgetYear { get; set; }

        /// <summary>
        /// A decimal, so the month count can be fractional.
        /// </summary>
        [DataMember]
        public decimal BidBudgetMonths { get; set; }

        [DataMember]
        public string ViewId { get; set; }

        [DataMember]
        public bool CopyFromPrevious { get; set; }

        [DataMember]
        public bool CopyFromActual { get; set; }

        [DataMember]
        public bool IsFromNewOpportunity { get; set; }

        [DataMember]
        public string ChartOfAccountId { get; set; }

        [DataMember]
        public string PreviousBudOrCoaId { get; set; }

        [DataMember]
        public bool IsInsertNewCostSplitups { get; set; }

        [DataMember]
        public DateTime? PrevBudgetStartDate { get; set; }

        [DataMember]
        public DateTime? PrevBudgetEndDate { get; set; }
        #endregion

    }
}
