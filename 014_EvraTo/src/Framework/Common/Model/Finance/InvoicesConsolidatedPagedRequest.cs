/*
 * Paged query over consolidated invoices for one AccountingCompanyId, narrowed by a list of
 * InvoiceApprovalStatus values.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoicesConsolidatedPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Null unless set; several statuses can be listed at once.
        /// </summary>
        public List<InvoiceApprovalStatus> Status { get; set; }
    }
}
