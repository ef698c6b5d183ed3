/*
 * Requests paged account balances for one accounting company between two non-nullable transaction
 * dates, which arrive as DateTime.MinValue if unset.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
   public class EntAccountBalancesPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime TransactionFromDate { get; set; }
        public DateTime TransactionToDate { get; set; }
    }
}
