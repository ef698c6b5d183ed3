using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.API.Messages.Request.PurchasingRead
{
    /// <summary>
    /// The buyers with outstanding orders of one order type (small stores only when IsSmallStoreOnly)
    /// that a purchasing manager with the given approval authority sees.
    /// </summary>
    public class OutstandingBuyersRequest
    {
        public string ApprovalAuthority { get; set; }
        public PurchaseOrderType OrderType { get; set; }
        public bool IsSmallStoreOnly { get; set; }
    }
}
