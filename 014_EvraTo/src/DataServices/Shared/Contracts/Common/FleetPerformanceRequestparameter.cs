namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class FleetPerformanceRequestparameter
    {
        public string CustomerId { get; set; }
        public string OfficeId { get; set; }
        public string FleetId { get; set; }
        public string UserId { get; set; }
        public int ReportOutputType { get; set; }
        public string SelectedMonth { get; set; }
    }
}
