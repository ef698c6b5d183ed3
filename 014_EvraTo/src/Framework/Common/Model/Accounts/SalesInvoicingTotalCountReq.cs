/*
 * Filters sales invoice totals by Coy ids, an optional SalesInvoiceStatus and an optional date
 * range; each nullable filter may be left null.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System.Collections.Generic;
    using System;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;

    public class SalesInvoicingTotalCountReq
    {
        public List<string> CoyIds { get; set; }
        public SalesInvoiceStatus? Status { get; set; }
        public DateTime? InvoiceFromDate { get; set; }
        public DateTime? InvoiceToDate { get; set; }
    }
}
