/*
 * Vessel management details for a client: vessel id and name, plus accounting company, chart
 * header, company, flag and vessel type with their descriptions. It also holds company currency
 * and vessel email, and every field is a string that starts null.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class VesselManagementDetailForClient
    {
        public string VesselManagementId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string ChartHeaderId { get; set; }
        public string ChartHeaderDescription { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string FlagIdentifier { get; set; }
        public string FlagDescription { get; set; }
        public string VesselTypeId { get; set; }
        public string VesselTypeDescription { get; set; }
        public string CoyCurrency { get; set; }
        public string VesselEmailId { get; set; }
    }
}
