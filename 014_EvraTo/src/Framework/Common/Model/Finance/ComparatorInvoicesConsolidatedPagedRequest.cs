/*
 * Asks for one page of comparator invoices for an AccountingCompanyId, narrowed by
 * ComparatorStatus values.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ComparatorInvoicesConsolidatedPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }

        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// The status values are held as strings rather than as an enum.
        /// </summary>
        public List<string> ComparatorStatus { get; set; }
    }
}
