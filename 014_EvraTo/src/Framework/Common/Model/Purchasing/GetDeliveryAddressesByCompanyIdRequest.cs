/*
 * Carries the single CompanyId whose delivery addresses are to be listed.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetDeliveryAddressesByCompanyIdRequest
    {
        public string CompanyId { get; set; }
    }
}
