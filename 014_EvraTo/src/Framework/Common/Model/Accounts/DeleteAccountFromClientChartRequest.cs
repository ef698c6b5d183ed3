/*
 * Pairs a client chart header id with the account id to delete.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class DeleteAccountFromClientChartRequest
    {
        public string ClientChartHeaderId { get; set; }
        public string AccountId { get; set; }
    }
}
