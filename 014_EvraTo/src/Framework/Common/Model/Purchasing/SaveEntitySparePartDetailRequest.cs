/*
 * Wraps an EntityInventory item with a RefetchAfterSave flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntitySparePartDetailRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityInventory Item { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
