/*
 * Carries CmpId and CmpCoyId as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCompanyHFMAuxDetailsRequest
    {
        public string CmpId { get; set; }
        public string CmpCoyId { get; set; }
    }
}
