/*
 * Filters sales ledger invoices by status category, accounting company, functional currency and an
 * optional effective-date range.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class SalesLedgerInvoiceSearchRequest
    {
        /// <summary>
        /// Takes the enum's zero value when the sender does not set it.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.SalesInvoiceStatusViewCategory StatusCategory { get; set; }
        public string AccountingCompanyId { get; set; }
        public string FunctionalCurrency { get; set; }
        public System.DateTime? FromEffectiveDate { get; set; }
        public System.DateTime? ToEffectiveDate { get; set; }
    }
}
