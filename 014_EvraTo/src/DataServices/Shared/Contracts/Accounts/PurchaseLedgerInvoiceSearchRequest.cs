/*
 * Filters purchase ledger invoices by accounting company, status category and an optional
 * effective-date range, with a separate agent status category and an entity flag.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PurchaseLedgerInvoiceSearchRequest
    {
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Enum properties take the enum's zero value when the sender does not set them.
        /// </summary>
        public EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatusViewCategory StatusCategory { get; set; }
        public bool IsForEntityAccountingCompany { get; set; }
        public System.DateTime? FromEffectiveDate { get; set; }
        public System.DateTime? ToEffectiveDate { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Accounts.AgentInvoiceStatusViewCategory AgentStatusCategory { get; set; }
    }
}
