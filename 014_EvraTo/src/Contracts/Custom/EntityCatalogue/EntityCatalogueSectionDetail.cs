/*
 * Holds only the section fields of EntityCatalogueItemDetailResponse: parent and section ids and
 * names, a document id and its cloud status.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntityCatalogueSectionDetail
    {
        public string? ParentSectionId { get; set; }
        public string? ParentSectionName { get; set; }
        public string? SectionId { get; set; }
        public string? SectionName { get; set; }
        public string? SectionDocumentId { get; set; }
        public int? SectionCloudDocumentStatus { get; set; }
    }
}
