namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The summary purchase order component returned by GetSummaryPoComponents.
    /// </summary>
    public class SummaryPurchaseOrderComponent
    {
    }
}
