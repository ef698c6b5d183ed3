/*
 * Reports one account's status, reason and comment together with accrual, spend, budget and
 * invoice-line amounts for an approval view. Every amount is a nullable decimal, so a figure that
 * is absent stays null instead of reading as zero.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountDetailsForApproveResponse
    {
        public string AccountNo { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public Decimal? NonPoAccrual { get; set; }
        public Decimal? ProjectedAccrual { get; set; }
        public string ReasonId { get; set; }
        /// <summary>
        /// A plain bool that defaults to false, whereas IsExcluded below is nullable and can also
        /// be left unset.
        /// </summary>
        public bool ExcludeFromOpexNonPO { get; set; }
        public string Comment { get; set; }
        public string EttId { get; set; }
        public string IndId { get; set; }
        public Decimal? InvAccrual { get; set; }
        public Decimal? PoAccrual { get; set; }
        public Decimal? ActualSpend { get; set; }
        public Decimal? AllocatedBudget { get; set; }
        public Decimal? InvLineAmt { get; set; }
        public Decimal? InvLineAmtUSD { get; set; }
        public bool? IsExcluded { get; set; }
    }
}
