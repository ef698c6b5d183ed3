namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class RelatedCompanyResponse
    {
        public string ChildrenCompanies { get; set; }
        public string CompanyName { get; set; }
        public string ParentCompany { get; set; }
        public string CompanyId { get; set; }
    }
}
