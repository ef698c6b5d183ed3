/*
 * Carries the CompanyId whose services are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetServicesByCompanyIdRequest
    {
        public string CompanyId { get; set; }
    }
}
