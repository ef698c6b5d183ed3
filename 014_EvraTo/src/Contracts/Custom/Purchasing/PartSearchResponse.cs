/*
 * Declares a part search result in the shared purchasing contracts namespace, not the Custom
 * folder's namespace.
 */
namespace EvraTo.DataServices.Shared.Contracts.Purchasing
{
    /// <summary>
    /// The part search response returned by GetPartsByVesselComponent.
    /// </summary>
    public class PartSearchResponse
    {
        public bool? CertificateRequired { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Nested component detail object, null unless set, alongside the separate ComponentId
        /// string.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Purchasing.ComponentDetail Component { get; set; }
        public string ComponentId { get; set; }
        public bool? DangerousGoods { get; set; }
        public string DrawingPosition { get; set; }
        /// <summary>
        /// Nullable, so a part with no estimate stays null.
        /// </summary>
        public decimal? EstimatedPrice { get; set; }
        public string InternalRefNo { get; set; }
        public bool IsMarketPlaceComponent { get; set; }
        /// <summary>
        /// Nullable, unlike the plain IsMarketPlaceComponent flag above, so an unknown state is
        /// possible.
        /// </summary>
        public bool? IsMarketPlacePart { get; set; }
        public string MakersReference { get; set; }
        public string PartId { get; set; }
        public string PartName { get; set; }
        public int? PendingOrderCount { get; set; }
        /// <summary>
        /// Stock figures are nullable ints, while the reorder ceiling below is a nullable decimal.
        /// </summary>
        public int? RecommendedQuantity { get; set; }
        public int? RemainingOnBoard { get; set; }
        public string UnitOfMeasurement { get; set; }
        public string VesselInventoryId { get; set; }
        public decimal? MaxReorderLevelQuantity { get; set; }
    }
}
