/*
 * Wraps an EntityRollbackReceiptOrder with a RefetchAfterSave flag that is false unless set.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityPORollbackReceiptRequest
    {
        public Contracts.Custom.EntityPurchasing.EntityRollbackReceiptOrder Item { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
