/*
 * Wraps a CopyOrderRequest with a RefetchAfterSave flag, which is false unless the caller sets it.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CopyOrderDetailRequest
    {

        public EvraTo.DataServices.Shared.Contracts.Purchasing.CopyOrderRequest OrderRequest { get; set; }

        public bool RefetchAfterSave { get; set; }
    }

}
