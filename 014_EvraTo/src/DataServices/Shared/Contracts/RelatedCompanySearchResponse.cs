/*
 * Pairs a company's id with its name as one search result.
 */
namespace EvraTo.DataServices.Shared.Contracts
{
    public class RelatedCompanySearchResponse
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
    }
}
