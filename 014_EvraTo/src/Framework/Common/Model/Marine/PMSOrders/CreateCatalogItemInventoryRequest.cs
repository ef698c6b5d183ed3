namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    /// <summary>
    /// Model class for request to create catalog item inventory
    /// </summary>
    public class CreateCatalogItemInventoryRequest
    {
        /// <summary>
        /// Identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel specific item number
        /// </summary>
        public string VivId { get; set; }

        /// <summary>
        /// Part type identifier
        /// </summary>
        public string PartTypeId { get; set; }

        /// <summary>
        /// Component identifier
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Catalog item identifier
        /// </summary>
        public string CatalogItemId { get; set; }

        /// <summary>
        /// Market place product identifier
        /// </summary>
        public string MarketPlaceProductId { get; set; }

        /// <summary>
        /// Catalog item part name
        /// </summary>
        public string CatalogItemPartName { get; set; }

        /// <summary>
        /// Makers reference number of the catalog item
        /// </summary>
        public string CatalogItemMakerReferenceNumber { get; set; }

        /// <summary>
        /// Drawing position of the catalog item
        /// </summary>
        public string CatalogItemDrawingPosition { get; set; }

        /// <summary>
        /// Unit of measurement for the catalog item
        /// </summary>
        public string CatalogItemUnitOfMeasurement { get; set; }

        /// <summary>
        /// Source company identifier of the catalog item
        /// </summary>
        public string VlkIdCatalogItemSource { get; set; }
    }
}
