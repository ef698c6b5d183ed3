/*
 * Links one credit note voucher to a list of invoice voucher numbers within one
 * AccountingCompanyId.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveLinkedCreditNoteInvoicesRequest
    {
        public string AccountingCompanyId { get; set; }

        public string CreditNoteVoucherNo { get; set; }

        public List<string> InvoiceVoucherNumbers { get; set; }
    }
}
