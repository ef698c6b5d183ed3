namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order authorisation limit detail returned by GetOrderAuthLimitDetail.
    /// </summary>
    public class OrderAuthorisationLimitDetail
    {
    }
}
