namespace EvraTo.Contracts.Custom.Purchasing
{
    /// <summary>
    /// The summary purch order comp req sent with GetSummaryPoComponents.
    /// </summary>
    public class SummaryPurchOrderCompReq
    {
    }
}
