/*
 * Holds one imported item: a session id, reference number and optional amount.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class APBSPImportDetail
    {
        public string SessionId { get; set; }

        public string ReferenceNumber { get; set; }

        public decimal? Amount { get; set; }
    }
}
