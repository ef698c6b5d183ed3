/*
 * Request to set or clear the preferred mark on one supplier order of a company order, giving a
 * reason.
 */
namespace EvraTo.Contracts.Custom.Purchasing
{
    public class ChangeSupOrderPreferredStatusRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierOrderId { get; set; }
        public bool MarkAsPreferred { get; set; }
        public string Reason { get; set; }
    }
}
