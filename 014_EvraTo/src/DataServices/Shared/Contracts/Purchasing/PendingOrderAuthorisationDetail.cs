namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The pending order authorisation detail returned by CheckOrderAuthorisationPending.
    /// </summary>
    public class PendingOrderAuthorisationDetail
    {
    }
}
