/*
 * Carries AccountingCompanyId and OrderNumber as two plain string properties only.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityAuxiliaryDetailByOrderNoAndCoyIdRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
