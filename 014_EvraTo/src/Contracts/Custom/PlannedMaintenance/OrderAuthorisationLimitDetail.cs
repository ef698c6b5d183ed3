namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The order authorisation limit detail returned by GetOrderAuthLimitDetail.
    /// </summary>
    public class OrderAuthorisationLimitDetail
    {
    }
}
