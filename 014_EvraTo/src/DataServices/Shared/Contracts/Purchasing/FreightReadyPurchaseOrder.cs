/*
 * Links an order, by accounting company and number, to a freight order's company and number, with
 * a nullable OrdStock.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    public class FreightReadyPurchaseOrder
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string FreightCoyId { get; set; }
        public string FreightOrderNo { get; set; }
        public int? OrdStock { get; set; }
    }
}
