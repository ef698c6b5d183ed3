/*
 * Paged request for a payee list whose filter is the InvoicePayRunFilter declared below, not the
 * similarly named shared contract.
 */
using System;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoicePayeeListPagedRequest
    {
        public PagedRequest PageRequest { get; set; }
        public InvoicePayRunFilter FilterRequest { get; set; }
    }
    public class InvoicePayRunFilter
    {
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Both bounds are non-nullable DateTime, so a filter without dates carries
        /// DateTime.MinValue for each.
        /// </summary>
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string SearchText { get; set; }
    }
}
