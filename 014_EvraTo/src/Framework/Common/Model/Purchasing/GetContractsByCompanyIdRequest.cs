/*
 * Carries the single CompanyId whose contracts are to be fetched.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetContractsByCompanyIdRequest
    {
        public string CompanyId { get; set; }
    }
}
