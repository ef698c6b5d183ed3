using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InvoiceComparatorSummary
    {
        /// <summary>
        /// One item per accounting company.
        /// </summary>
        public List<InvoiceComparatorSummaryItem> ComparatorSummaryList { get; set; }
    }
}
