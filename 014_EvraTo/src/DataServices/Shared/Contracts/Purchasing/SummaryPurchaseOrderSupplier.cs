namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order supplier returned by GetSummaryPoSupplier.
    /// </summary>
    public class SummaryPurchaseOrderSupplier
    {
    }
}
