/*
 * Carries CompanyId and ComplianceType as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCompanyComplianceListRequest
    {
        public string CompanyId { get; set; }
        public string ComplianceType { get; set; }
    }
}
