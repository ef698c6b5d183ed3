/*
 * Carries one quoted order line with its part: quantities, prices, discount and goods codes.
 * Several values come in pairs, one plain and one prefixed Part, such as DglId and PartDglId, kept
 * as separate fields.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier order line quote detail returned by GetSupplierOrderlineQuotes.
    /// </summary>
    public class SupplierOrderLineQuoteDetail
    {
        public decimal? DiscountPercent { get; set; }
        public int? ExWorkDays { get; set; }
        /// <summary>
        /// A nullable decimal rather than an integer, so it can hold a value such as 2.5.
        /// </summary>
        public decimal? ItemNo { get; set; }
        public string MakersReference { get; set; }
        public string Notes { get; set; }
        public string PartName { get; set; }
        public int? QuantityEnquired { get; set; }
        public decimal? UnitPrice { get; set; }
        public int? Units { get; set; }
        public string VesselPartId { get; set; }
        public string SupplierOrderLineId { get; set; }
        public string DglId { get; set; }
        public string PartDglId { get; set; }
        public string HarmonizedNumber { get; set; }
        public string PartHarmonizedNumber { get; set; }
        public bool? SolDangerousGoods { get; set; }
        public bool? PartSolDangerousGoods { get; set; }
        /// <summary>
        /// A stored flag; nothing here compares QuantityEnquired with any supplier quantity.
        /// </summary>
        public bool IsSupplierQtyMismatch { get; set; }
        public string SupplierOrderId { get; set; }
        public string OrderLineId { get; set; }
        public decimal BaseSubTotal { get; set; }
        public decimal? BaseUnitPrice { get; set; }
    }
}
