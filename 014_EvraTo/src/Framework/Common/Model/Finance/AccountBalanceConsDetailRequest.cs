using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Filter for consolidated account balances of one accounting company between two transaction
    /// dates.
    /// </summary>
    public class AccountBalanceConsDetailRequest
    {
        /// <summary>
        /// Accounting company ID which needs to consolidate
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime TransactionFromDate { get; set; }
        
        /// <summary>
        /// To date
        /// </summary>
        public DateTime TransactionToDate { get; set; }

        /// <summary>
        /// This property will be used when fetching single accounting company balances
        /// </summary>
        public bool IsFetchSingleCoy { get; set; }

        /// <summary>
        /// Always created by the constructor, so it is never null straight after construction.
        /// </summary>
        public PagedRequest PagedRequest { get; set; }

        /// <summary>
        /// The from date is the start of the current financial year, so balances run from there to
        /// toDate.
        /// </summary>
        public AccountBalanceConsDetailRequest(string accountingCompanyId, DateTime financialCurrentYearStart, DateTime toDate, bool isFetchSingleCoy)
        {
            // Created with the request's own defaults, so callers that give no paging still pass a
            // usable object.
            this.PagedRequest = new PagedRequest();

            AccountingCompanyId = accountingCompanyId;
            TransactionFromDate = financialCurrentYearStart;
            TransactionToDate = toDate;
            IsFetchSingleCoy = isFetchSingleCoy;
        }
    }
}
