/*
 * Catalogue item input: required CatlogueId and SectionId strings, plus optional entity, part
 * name, maker reference and drawing position.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogueItemRequest
    {
        public string? CoyId { get; set; }
        public string CatlogueId { get; set; }
        public string? PartName { get; set; }
        public string? MakerReferenceNumber { get; set; }
        public string? DrawingPosition { get; set; }
        public string SectionId { get; set; }
    }
}
