/*
 * Response row for one supplier offered for a requisition on a vessel. It covers the supplier's
 * identity and notes, supplier and base currencies, rating, port, spare supply and part type,
 * ex-works country, quote completeness, credit days and a local currency total.
 */
using EvraTo.Framework.Common.Model.Marine.Common;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class SuppliersForRequisitionResponse
    {
        public string VesId { get; set; }
        public string VcsCmpId { get; set; }
        public string CurId { get; set; }
        public string SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierCurrency { get; set; }
        public string SupplierNotes { get; set; }
        public string BaseCurrency { get; set; }
        /// <summary>
        /// The rating type comes from the Marine.Common model namespace, and the ? marks it as
        /// optional.
        /// </summary>
        public SupplierRating? SupplierRating { get; set; }
        public string ShortPortName { get; set; }
        public string PortName { get; set; }
        public string PortId { get; set; }
        public string SpareSupplyType { get; set; }
        public string SparePartTypeName { get; set; }
        public string SparePartTypeId { get; set; }
        public string ExWorksCountryCode { get; set; }
        public bool? IsCompleteQuote { get; set; }
        public int? CreditDays { get; set; }
        /// <summary>
        /// Nullable decimal; null when no local currency total is known.
        /// </summary>
        public decimal? SupplierLocalCurrencyTotalCost { get; set; }
    }
}
