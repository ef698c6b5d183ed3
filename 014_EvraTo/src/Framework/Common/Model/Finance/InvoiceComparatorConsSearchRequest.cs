/*
 * Search filter for the comparator listing: an AccountingCompanyId, an optional supplier name and
 * paging.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceComparatorConsSearchRequest
    {
        public string AccountingCompanyId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// A plain bool, so an omitted value is false.
        /// </summary>
        public bool IsFetchSingleCoy { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
