/*
 * Wraps a ChangeEntityPOSupplierRequest under ChangePurchaseOrderSupplierRequest beside a
 * RefetchAfterSave flag that is false unless set.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ChangeEntityPurchaseOrderSupplierRequest
    {
        public bool RefetchAfterSave { get; set; }
        public ChangeEntityPOSupplierRequest ChangePurchaseOrderSupplierRequest { get; set; }
    }
}
