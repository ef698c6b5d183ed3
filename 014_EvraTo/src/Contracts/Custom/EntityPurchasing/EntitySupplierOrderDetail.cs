/*
 * Describes one supplier order: identifiers, status, currencies, supplier notes, three flags and
 * several cost figures. The costs and ExWorkDays are nullable, so a figure that was not supplied
 * is null rather than zero and has to be checked before any arithmetic. The bool flags default to
 * false when unset.
 */
namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntitySupplierOrderDetail
    {
        public string SupplierOrderId { get; set; }
        public string AccountingCompanyId { get; set; }
        public string OrderNumber { get; set; }
        public string SupplierOrderStatusId { get; set; }
        public string BaseCurrency { get; set; }
        public bool IsPreferred { get; set; }
        public string SupplierCompanyName { get; set; }
        public string SupplierOrderCurrency { get; set; }
        public string SupplierNotes { get; set; }
        public bool IsQuoteSubmitted { get; set; }
        public bool IsOrderAuthorised { get; set; }
        public decimal? BaseTotalCost { get; set; }
        public decimal? BaseFreightCost { get; set; }
        public decimal? TotalCostUSD { get; set; }
        public decimal? SupplierOrderLineTotalCost { get; set; }
        public int? ExWorkDays { get; set; }
        public string SupplierCompanyId { get; set; }
        public string SupplierReferenceNumber { get; set; }
        public decimal? TotalCost { get; set; }
    }
}
