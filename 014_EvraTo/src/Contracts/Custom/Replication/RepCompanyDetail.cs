namespace EvraTo.Contracts.Custom.Replication
{
    /// <summary>
    /// The rep company detail returned by GetTechnicalOfficeListPaged.
    /// </summary>
    public class RepCompanyDetail
    {
        public string CompanyName { get; set; }
    }
}
