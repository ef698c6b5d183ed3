/*
 * Carries an invoice header's company, voucher, header id, journal type description and reference
 * as plain strings, with no logic.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoiceHeader
    {
        public string AccountingCompanyID { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceHeaderId { get; set; }
        public string JournalTypeDescription { get; set; }
        public string Reference { get; set; }
    }
}
