/*
 * Pairs an accounting company identifier with a pay run number, nothing more.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class EPaymentBatchDetailsResponse
    {
        public string AccountingCompanyId { get; set; }

        public string PayRunNumber { get; set; }
    }
}
