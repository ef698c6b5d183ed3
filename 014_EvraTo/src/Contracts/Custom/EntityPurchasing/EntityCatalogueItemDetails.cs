namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    /// <summary>
    /// A catalogue item with its classification and linked inventory entry.
    /// </summary>
    public class EntityCatalogueItemDetails
    {
        /// <summary>
        /// Catalogue Id
        /// </summary>
        public string CatalogueItemId { get; set; }

        /// <summary>
        /// Item Part Name
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// Item Maker Reference Number
        /// </summary>
        public string MakersRef { get; set; }

        /// <summary>
        /// Unit Of Measurement Short Code Name
        /// </summary>
        public string UOM { get; set; }

        /// <summary>
        /// Item Drawing Position Number
        /// </summary>
        public string DrawingPos { get; set; }

        /// <summary>
        /// Item Description
        /// </summary>
        public string PartDiscription { get; set; }

        /// <summary>
        /// Catalogue Specific Id
        /// </summary>
        public string DatId { get; set; }
        /// <summary>
        /// Entity Component Classification Id
        /// </summary>
        public string EcsId { get; set; }
        /// <summary>
        /// Parent Entity Component Classification Id
        /// </summary>
        public string ParentEcsId { get; set; }
        /// <summary>
        /// Subsection Name
        /// </summary>
        public string SubSectionName { get; set; }
        /// <summary>
        /// Classification Name
        /// </summary>
        public string SectionName { get; set; }
        /// <summary>
        /// Entity Component Name
        /// </summary>
        public string EquipmentPartDescription { get; set; }
        /// <summary>
        /// If this catalogue item is discontinued by suppplier
        /// </summary>
        public bool Discontinued { get; set; }

        /// <summary>
        /// Component name for the item.
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Unit description of the pack size.
        /// </summary>
        public string PackSizeUnitDescription { get; set; }
        /// <summary>
        /// Entity Inventory ID
        /// </summary>
        public string EpiId { get; set; }
    }
}
