namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class BIOpexDashboardRequestParameter
    {
        public string OpexYear { get; set; }
        public string AccountingCompanyIdentifiers { get; set; }
    }
}
