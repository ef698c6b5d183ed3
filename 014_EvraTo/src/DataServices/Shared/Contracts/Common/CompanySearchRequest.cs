namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class CompanySearchRequest
    {
        public bool CompanyTypeIds { get; set; }
        public string CommodityType { get; set; }
        public bool CompanyName { get; set; }
        public string ContractType { get; set; }
        public string CountryId { get; set; }
        public string SupplierType { get; set; }
        public bool ExcludeDeleteTypeCompanies { get; set; }
        public bool FetchSupplierAssessment { get; set; }
        public bool FetchDefaultCurrency { get; set; }
        public bool CurrencyId { get; set; }
        public bool FetchIsSupplierCompliance { get; set; }
        public bool FetchDefaultCredit { get; set; }
        public string ClientBasedSupplierFlag { get; set; }
    }
}
