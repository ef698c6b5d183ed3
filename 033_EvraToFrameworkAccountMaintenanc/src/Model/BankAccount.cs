/*
 * Plain bank account record that points to a Bank for address details, with sort and SWIFT codes,
 * beneficiary details and a default-account flag.
 */
namespace EvraTo.Framework.AccountMaintenance.Model
{
    public class BankAccount
    {
        public string BankAccountName { get; set; }
        public Bank Bank { get; set; }
        public string SortCodeRef { get; set; }
        public string SwiftCode { get; set; }
        public string BeneficiaryName { get; set; }
        public string BeneficiaryAccountNumber { get; set; }
        public string OtherDetails { get; set; }
        public bool IsDefault { get; set; }
    }
}
