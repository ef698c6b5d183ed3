namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The master chart preview returned by GetMasterChartOfAccounts.
    /// </summary>
    public class MasterChartPreview
    {
        public string ChartHeaderId { get; set; }
        public string CoyType { get; set; }
    }
}
