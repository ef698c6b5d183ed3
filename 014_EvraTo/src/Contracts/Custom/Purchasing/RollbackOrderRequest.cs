namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The rollback order request sent with RollbackOrder.
    /// </summary>
    public class RollbackOrderRequest
    {
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
    }
}
