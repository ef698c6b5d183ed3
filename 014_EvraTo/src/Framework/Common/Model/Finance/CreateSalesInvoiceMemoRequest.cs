/*
 * Bundles an invoice memo to save, its email parameters, a replied-to memo id, a rejection flag
 * and the invoice ids involved. RepliedToMemoId may stay null, and
 * IsMemoCreatedForInvoiceRejection is false unless set.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class CreateSalesInvoiceMemoRequest
    {
        public InvoiceTemporaryMemoMain InvoiceMemoToSave { get; set; }
        public MemoEmailParameters EmailParameters { get; set; }
        public string RepliedToMemoId { get; set; }
        public bool IsMemoCreatedForInvoiceRejection { get; set; }
        public List<string> InvoiceIds { get; set; }
    }
}
