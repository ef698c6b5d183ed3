/*
 * Wraps an EntityOrderGoodsReceipt, null at start, with a RefetchAfterSave flag defaulting to
 * false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityReceiptOfOrderRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityOrderGoodsReceipt Item { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
