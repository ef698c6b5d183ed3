namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The order authorisation limit detail returned by GetOrderAuthLimitDetail.
    /// </summary>
    public class OrderAuthorisationLimitDetail
    {
        /// <summary>
        /// The order crosses one of the authorisation limits now.
        /// </summary>
        public bool IsCrossAnyLimitCurrently { get; set; }
    }
}
