/*
 * Plain holder carrying OrderNumber and AccountingCompanyId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCurrentEntityOrderDeliveryDetailRequest
    {
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
