namespace EvraTo.Contracts.Custom.Accounts
{
    public class BIOpexDashboardRequestParameter
    {
        public string OpexYear { get; set; }
        public string AccountingCompanyIdentifiers { get; set; }
    }
}
