namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// The rep company detail returned by GetTechnicalOfficeListPaged.
    /// </summary>
    public class RepCompanyDetail
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}
