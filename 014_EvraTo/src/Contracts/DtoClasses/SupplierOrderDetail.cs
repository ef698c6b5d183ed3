/*
 * Holds one supplier's order for a purchase order: status, currencies, costs, ports, incoterms,
 * and quote, contract and authorisation flags. Costs come in Base-prefixed and unprefixed pairs
 * (BaseTotalCost and TotalCost, BaseFreightCost and FreightCost, BasePackagingCost and
 * PackagingCost), all nullable decimals, so a missing cost stays null rather than zero.
 * PurchaseOrderStatus comes from the imported Purchasing enumerations.
 */
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The supplier order detail returned by GetSupplierListByPurchaseOrder.
    /// </summary>
    public class SupplierOrderDetail
    {
        public string ItsId { get; set; }
        public string SupplierOrderId { get; set; }
        public string SupplierCompanyId { get; set; }
        /// <summary>
        /// An enum value, so when unset it holds the enum's zero value, not null.
        /// </summary>
        public PurchaseOrderStatus SupplierOrderStatus { get; set; }
        public string BaseCurrency { get; set; }
        public decimal? BaseTotalCost { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
        public string PortName { get; set; }
        public string SupplierNotes { get; set; }
        public bool IsHazardous { get; set; }
        public decimal? BaseFreightCost { get; set; }
        public decimal? BasePackagingCost { get; set; }
        public string AccountingCompanyId { get; set; }
        public string IncoTermCode { get; set; }
        public string IncoTermName { get; set; }
        /// <summary>
        /// Nullable, so null means no answer was given, which is separate from false.
        /// </summary>
        public bool? IsOrderAuthorised { get; set; }
        public bool IsPreferred { get; set; }
        public bool IsProformaRequested { get; set; }
        public bool IsQuoteSubmitted { get; set; }
        /// <summary>
        /// A nullable whole number, so null stays apart from a real 0 days.
        /// </summary>
        public int? ExWorkDays { get; set; }
        public decimal? TotalCost { get; set; }
        public decimal? FreightCost { get; set; }
        public decimal? PackagingCost { get; set; }
        public bool? IsCompleteQuote { get; set; }
        public bool IsContracted { get; set; }
        public string PortId { get; set; }
        public string SparePartTypeId { get; set; }
        public string ExWorkCountryId { get; set; }
        public string SupplierReferenceNumber { get; set; }
        public decimal? SupplierOrderLineTotalCost { get; set; }
        public string TermsAndConditionDocId { get; set; }
    }
}
