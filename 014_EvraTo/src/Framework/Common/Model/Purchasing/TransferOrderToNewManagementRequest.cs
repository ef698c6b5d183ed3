/*
 * Wraps TransferManagementOrderDetails with a RefetchAfterSave flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class TransferOrderToNewManagementRequest
    {
        public Contracts.Custom.Purchasing.TransferManagementOrderDetails Item { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
