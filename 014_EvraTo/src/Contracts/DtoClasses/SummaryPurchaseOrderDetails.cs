namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The summary purchase order details returned by GetSummaryPoDetails.
    /// </summary>
    public class SummaryPurchaseOrderDetails
    {
    }
}
