namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The summary purchase order details returned by GetSummaryPoDetails.
    /// </summary>
    public class SummaryPurchaseOrderDetails
    {
        public bool HasMaterialDeclarationReceived { get; set; }
        public bool IsHazardousOrder { get; set; }
    }
}
