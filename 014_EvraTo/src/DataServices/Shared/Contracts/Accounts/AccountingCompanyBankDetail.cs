/*
 * Holds one bank account of an accounting company: bank name and address, account numbers and
 * codes, currency, payment type and balances. Balances are nullable decimals, so an unknown
 * balance stays null. IsDefaultBank and IsMultiCurrencyAccount are plain bools and read false when
 * unset.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class AccountingCompanyBankDetail
    {
        public string BankId { get; set; }
        public string BankName { get; set; }
        public string BankAddress { get; set; }
        public string BankPostCode { get; set; }
        public string BankTown { get; set; }
        public string Country { get; set; }
        public string CurrencyId { get; set; }
        public string BankAccountNo { get; set; }
        public string Beneficiary { get; set; }
        public string Note { get; set; }
        public string SwiftCode { get; set; }
        public string SortCode { get; set; }
        public string BankDesc { get; set; }
        public string PayFunctionDesc { get; set; }
        public bool IsDefaultBank { get; set; }
        public string AccountDesc { get; set; }
        public decimal? BankBalance { get; set; }
        /// <summary>
        /// Nullable like BankBalance; nothing here computes it from BankBalance.
        /// </summary>
        public decimal? BankBalanceConvertedAmount { get; set; }
        public string ChartDetailAccountNo { get; set; }
        public string InvoicePaymentTypeId { get; set; }
        public string InvoicePaymentType { get; set; }
        public string CountryIsoA2 { get; set; }
        public bool IsMultiCurrencyAccount { get; set; }
    }
}
