namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The summary purchase order cost returned by GetSummaryPoCost.
    /// </summary>
    public class SummaryPurchaseOrderCost
    {
    }
}
