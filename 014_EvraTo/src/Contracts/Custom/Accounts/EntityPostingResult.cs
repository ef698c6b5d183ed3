/*
 * Returns a posted voucher's number, its list of validation errors, and the invoice document and
 * header identifiers.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;

    public class EntityPostingResult
    {
        public string VoucherNumber { get; set; }

        public List<string> ValidationErrors { get; set; }

        public string InvoiceDocumentId { get; set; }

        public string InvoiceHeaderId { get; set; }
    }
}
