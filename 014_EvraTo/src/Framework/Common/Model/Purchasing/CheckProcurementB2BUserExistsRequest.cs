/*
 * Plain holder carrying CompanyId and UserId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckProcurementB2BUserExistsRequest
    {
        public string CompanyId { get; set; }
        public string UserId { get; set; }
    }
}
