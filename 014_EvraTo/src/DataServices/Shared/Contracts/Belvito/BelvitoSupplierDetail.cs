namespace EvraTo.DataServices.Shared.Contracts.Belvito
{
    public class BelvitoSupplierDetail
    {
        public string SupplierId { get; set; }
        public string BelvitoMerchantId { get; set; }
        public string SupplierCurrency { get; set; }
        public bool IsCompleteQuote { get; set; }
        public decimal? SupplierLocalCurrencyTotalCost { get; set; }
        public string SparePartTypeId { get; set; }
        public string ExWorksCountryCode { get; set; }
        public bool IsHazardous { get; set; }
        public string LeadTime { get; set; }
        public string PortId { get; set; }
        public string PreferredSupplier { get; set; }
        public string PreferredSupplierReason { get; set; }
        public string SupplierProductQuote { get; set; }
    }
}
