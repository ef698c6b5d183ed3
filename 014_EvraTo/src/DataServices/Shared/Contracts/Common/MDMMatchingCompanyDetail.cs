/*
 * Names a company that matched, by its id only.
 */
namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class MDMMatchingCompanyDetail
    {
        public string CompanyId { get; set; }
    }
}
