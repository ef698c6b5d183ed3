namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// Names one purchase order: its order number within its accounting company.
    /// </summary>
    public class PurchaseOrderIdentifier
    {
        public string OrderNumber { get; set; }
        public string AccountingCompanyId { get; set; }
    }
}
