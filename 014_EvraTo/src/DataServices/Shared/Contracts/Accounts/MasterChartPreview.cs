namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    /// <summary>
    /// The master chart preview returned by GetMasterChartOfAccounts.
    /// </summary>
    public class MasterChartPreview
    {
        public string ChartHeaderId { get; set; }
        public string CoyType { get; set; }
        public string ChartDescription { get; set; }
        public bool ChartDeleted { get; set; }
        public string ChartType { get; set; }
    }
}
