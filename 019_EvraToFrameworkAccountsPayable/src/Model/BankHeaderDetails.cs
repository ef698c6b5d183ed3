/*
 * Plain auto-properties for a bank account header; HasBankDetails is assigned on its own and never
 * derived from the other values.
 */
namespace EvraTo.Framework.AccountsPayable.Model
{
    public class BankHeaderDetails
    {
        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public decimal AccountBalance
        { get; set; }

        public string AccountCurrency
        { get; set; }

        public bool HasBankDetails
        { get; set; }
    }
}
