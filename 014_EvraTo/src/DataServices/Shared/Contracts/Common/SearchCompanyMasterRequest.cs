/*
 * Carries the criteria for a company master search, all as strings: name, country, commodity,
 * contract, company type, company id, vetting status, codes, port and email.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class SearchCompanyMasterRequest
    {
        public string CompanyName { get; set; }
        public string CountryId { get; set; }
        public string CommodityTypeId { get; set; }
        public string ContractId { get; set; }
        public string ContractTypeId { get; set; }
        public string CompanyTypeId { get; set; }
        public string CompanyId { get; set; }
        public string VettingStatusId { get; set; }
        public string AuxilaryCode { get; set; }
        /// <summary>
        /// Spelled AlternateCOde here but AlternateCode in the V2 response, so copying between the
        /// two by exact property name will not pair them.
        /// </summary>
        public string AlternateCOde { get; set; }
        public string PortId { get; set; }
        public string EmailId { get; set; }
    }
}
