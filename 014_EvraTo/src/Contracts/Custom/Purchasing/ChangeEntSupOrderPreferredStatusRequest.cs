/*
 * Request to set or clear the preferred mark on one supplier order within an order, with a reason.
 * It has the same fields as ChangeSupOrderPreferredStatusRequest but is a separate type.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ChangeEntSupOrderPreferredStatusRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierOrderId { get; set; }
        public bool MarkAsPreferred { get; set; }
        public string Reason { get; set; }
    }
}
