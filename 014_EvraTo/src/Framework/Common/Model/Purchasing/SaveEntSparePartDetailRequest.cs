/*
 * Wraps an ENTInventorySparepartDetails as EntityInventory with a RefetchAfterSave flag defaulting
 * to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntSparePartDetailRequest
    {
        public Contracts.Custom.EntityPurchasing.ENTInventorySparepartDetails EntityInventory { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
