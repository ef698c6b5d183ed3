/*
 * One quoted line of a supplier order, tying the order line, supplier order and supplier order
 * line identifiers to quantity, units, price, discount, lead days and notes. Those numbers are
 * nullable, unlike BaseSubTotal, which reads zero when unset.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderLineQuoteDetail
    {
        public int? QuantityEnquired { get; set; }
        public string PartName { get; set; }
        public string MakersReference { get; set; }
        public decimal? Units { get; set; }
        public int? ExWorkDays { get; set; }
        public decimal? UnitPrice { get; set; }
        public decimal? DiscountPercent { get; set; }
        public string Notes { get; set; }
        public string OrderLineId { get; set; }
        public string SupplierOrderId { get; set; }
        public string SupplierOrderLineId { get; set; }
        public bool IsSupplierQtyMismatch { get; set; }
        /// <summary>
        /// The line's subtotal in the order's base currency.
        /// </summary>
        public decimal BaseSubTotal { get; set; }
    }
}
