/*
 * One catalogue item with its part details, unit of measurement, document status, its section and
 * parent section, and a discontinued flag.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntityCatalogueItemDetailResponse
    {
        public string? EchId { get; set; }
        public string EciId { get; set; }
        public string? PartName { get; set; }
        public string? MakerReferenceNumber { get; set; }
        public string? DrawingPosition { get; set; }
        public string? UnitOfMeasurement { get; set; }
        public string EttId { get; set; }
        /// <summary>
        /// CloudDocumentStatus and SectionCloudDocumentStatus are nullable ints, one for the item
        /// and one for its section. This class does not define what their numbers mean.
        /// </summary>
        public int? CloudDocumentStatus { get; set; }
        public string? ParentSectionName { get; set; }
        public string? ParentSectionId { get; set; }
        public string? SectionId { get; set; }
        public string? SectionName { get; set; }
        public string? SectionDocumentId { get; set; }
        public int? SectionCloudDocumentStatus { get; set; }
        /// <summary>
        /// Nullable, so unknown stays distinct from false.
        /// </summary>
        public bool? IsDiscontinued { get; set; }
        public string? EquipmentPartDescription { get; set; }
    }
}
