namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// A type a company is registered as (supplier, agent ...).
    /// </summary>
    public class ExistingCompanyType
    {
        public string CompanyTypeId { get; set; }
        public string CompanyTypeName { get; set; }
    }
}
