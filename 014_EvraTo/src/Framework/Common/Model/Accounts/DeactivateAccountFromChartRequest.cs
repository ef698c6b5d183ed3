/*
 * Pairs a chart header id with the account id to deactivate.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    public class DeactivateAccountFromChartRequest
    {
        public string ChartHeaderId { get; set; }
        public string AccountId { get; set; }
    }
}
