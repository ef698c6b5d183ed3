/*
 * Carries the single CompanyId whose commodities are to be fetched.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCommoditiesByCompanyIdRequest
    {
        public string CompanyId { get; set; }
    }
}
