/*
 * Wraps an EntitySupplierOrderQuoteDetail from the shared purchasing contracts with a
 * RefetchAfterSave flag that defaults to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntitySupplierQuoteDetailRequest
    {
        public EvraTo.DataServices.Shared.Contracts.Purchasing.EntitySupplierOrderQuoteDetail SupplierOrderQuoteDetail { get; set; }

        public bool RefetchAfterSave { get; set; }
    }
}
