/*
 * Carries AccountingCompayId and OrderNumber as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityOrderSummaryDetailRequest
    {
        public string AccountingCompayId { get; set; }
        public string OrderNumber { get; set; }
    }
}
