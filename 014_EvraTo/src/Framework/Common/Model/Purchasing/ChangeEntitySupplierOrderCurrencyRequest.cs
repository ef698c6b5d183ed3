/*
 * Plain holder carrying SupplierOrderId and CurrencyId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ChangeEntitySupplierOrderCurrencyRequest
    {
        public string SupplierOrderId { get; set; }
        public string CurrencyId { get; set; }
    }
}
