/*
 * Carries AccountingCompanyId and OrderNumber as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderHeaderDetailRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
