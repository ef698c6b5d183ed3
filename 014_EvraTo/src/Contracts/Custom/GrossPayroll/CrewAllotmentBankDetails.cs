/*
 * Holds one allotment's bank and payment details: beneficiary account, sort, swift and IBAN codes,
 * bank address, and amounts with invoice and cancellation state.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewAllotmentBankDetails
    {
        public string Pta_ID { get; set; }

        public bool PtaCancelled { get; set; }

        public string SortCode { get; set; }

        public string SwiftCode { get; set; }

        public string BnfAccountNumber { get; set; }

        /// <summary>
        /// BnfAmount and WageAmount are nullable, and each has its own currency id, so the two
        /// amounts need not share a currency.
        /// </summary>
        public string BnfCurId { get; set; }

        public decimal? BnfAmount { get; set; }

        public string WageCurId { get; set; }

        public decimal? WageAmount { get; set; }

        public string IBANCode { get; set; }

        public string BnfAccountName { get; set; }

        public string CountryId { get; set; }

        public string BankName { get; set; }

        public string BankBranch { get; set; }

        public string BankAddressLine1 { get; set; }

        public string BankAddressLine2 { get; set; }

        public string BankAddressLine3 { get; set; }

        public string BankAddressLine4 { get; set; }

        public string City { get; set; }

        public string PostalCode { get; set; }

        /// <summary>
        /// InvoiceStatus is a plain int and IsInvoiceCreated a separate bool; neither is derived
        /// from the other here.
        /// </summary>
        public int InvoiceStatus { get; set; }

        public bool IsInvoiceCreated { get; set; }

        public bool PpoCancelled { get; set; }
    }
}
