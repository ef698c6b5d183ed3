namespace EvraTo.Contracts.Custom.LandingForm
{
    /// <summary>
    /// The landed item history request sent with GetLandedItemsHistory.
    /// </summary>
    public class LandedItemHistoryRequest
    {
    }
}
