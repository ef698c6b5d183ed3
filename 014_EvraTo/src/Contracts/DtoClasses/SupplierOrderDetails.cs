/*
 * Holds a supplier order's identifiers, order number, port, and supplier name and currency, all as
 * strings. Unlike SupplierOrderDetail, it carries no costs, status or flags.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The supplier order details returned by DeclineSupplierQuote.
    /// </summary>
    public class SupplierOrderDetails
    {
        public string PortName { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierOrderId { get; set; }
        public string PortId { get; set; }
    }
}
