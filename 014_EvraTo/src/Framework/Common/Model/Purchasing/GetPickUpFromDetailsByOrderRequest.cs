/*
 * Keys the pick-up details lookup by AccountingCompanyId and OrderNumber.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetPickUpFromDetailsByOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
