namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order supplier returned by GetSummaryPoSupplier.
    /// </summary>
    public class SummaryPurchaseOrderSupplier
    {
        public EvraTo.DataServices.Shared.Contracts.Common.CompanyDetails CompanyDetails { get; set; }
        public string SupplierReference { get; set; }
    }
}
