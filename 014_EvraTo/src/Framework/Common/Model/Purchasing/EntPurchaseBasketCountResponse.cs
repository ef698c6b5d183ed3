/*
 * Returns the basket count as a non-nullable int that defaults to 0.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class EntPurchaseBasketCountResponse
    {
        public int PurchaseBasketCount { get; set; }
    }
}
