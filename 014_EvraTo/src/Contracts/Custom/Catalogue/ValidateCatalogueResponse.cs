/*
 * One candidate match when checking catalogue items. It sets the catalogue item's name, maker
 * reference, drawing position, plate sheet and unit beside the same fields of a Viv record, with a
 * component, a match score, pack size and unit, EAN, source ids, estimated price, part type and an
 * overwrite flag.
 */
namespace EvraTo.Contracts.Custom.Catalogue
{
    public class ValidateCatalogueResponse
    {
        public string CatalogueItemId { get; set; }
         
        public string CatalogueItemName { get; set; }
         
        public string CatalogueMakerReference { get; set; }
         
        public string CatalogueDrawingPosition { get; set; }
         
        public string CataloguePlateSheetNumber { get; set; }
         
        public string CatalogueMeasurementUnitId { get; set; }

        public string VivId { get; set; }

        public string VivName { get; set; }
         
        public string MakerReference { get; set; }
         
        public string DrawingPosition { get; set; }
         
        public string PlateSheetNumber { get; set; }
         
        public string MeasurementUnitId { get; set; }

        public string PtrId { get; set; }
         
        public string ComponentName { get; set; }
         
        /// <summary>
        /// Nullable, so an entry with no score carries null rather than 0.
        /// </summary>
        public int? PotentialMatchScore { get; set; }

        public string EttId { get; set; }

        public int? CloudStatus { get; set; }

        /// <summary>
        /// PackSize and EstimatedUnitPrice are nullable decimals, so a missing value is null rather
        /// than 0.
        /// </summary>
        public decimal? PackSize { get; set; }

        public string PackSizeUnit { get; set; }

        public string EAN_No { get; set; }

        public string VlkIdCatalogSource { get; set; }

        public string CatalogItemSourceId { get; set; }

        public decimal? EstimatedUnitPrice { get; set; }

        /// <summary>
        /// A plain bool, false unless set.
        /// </summary>
        public bool OverwriteDetails { get; set; }

        public string CatalogueSourceId { get; set; }

        public string PartTypeId { get; set; }
    }
}
