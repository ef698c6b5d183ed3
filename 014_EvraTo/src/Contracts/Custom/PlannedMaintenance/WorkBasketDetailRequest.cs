namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The work basket detail request sent with NavigateWorkBasket.
    /// </summary>
    public class WorkBasketDetailRequest
    {
    }
}
