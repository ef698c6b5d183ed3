namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order freight cargo returned by GetSummaryPoFreightCargo.
    /// </summary>
    public class SummaryPurchaseOrderFreightCargo
    {
        public string FreightCoyId { get; set; }
        public string FreightOrderNumber { get; set; }
        public decimal? TotalCBM { get; set; }
        public int? TotalPieces { get; set; }
        public decimal? TotalWeight { get; set; }
    }
}
