namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order cost returned by GetSummaryPoCost.
    /// </summary>
    public class SummaryPurchaseOrderCost
    {
    }
}
