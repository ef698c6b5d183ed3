namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The supplier purchase order request sent with GetSupplierListByPurchaseOrder.
    /// </summary>
    public class SupplierPurchaseOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public bool FetchSupplierOrderLineTotalCost { get; set; }
        public string OrderNumber { get; set; }
    }
}
