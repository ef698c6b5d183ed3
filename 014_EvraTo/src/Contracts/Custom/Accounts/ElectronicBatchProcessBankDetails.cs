/*
 * Holds bank details as four strings: two identifiers, the bank name and a short code.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class ElectronicBatchProcessBankDetails
    {
        public string AbgId { get; set; }

        public string BankName { get; set; }

        public string BptId { get; set; }

        public string ShortCode { get; set; }
    }
}
