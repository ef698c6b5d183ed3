/*
 * Names a catalogue section and its parent by id and name, with a section document id and a cloud
 * status.
 */
namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogueSectionDetail
    {
         
        public string ParentSectionId { get; set; }
         
        public string ParentSectionName { get; set; }

        
        public string SectionId { get; set; }
         
        public string SectionName { get; set; }
        
        public string SectionDocumentId { get; set; }
        
        /// <summary>
        /// Nullable here, unlike the plain int of the same name in CatalogueItemDetailResponse.
        /// </summary>
        public int? SectionCloudDocumentStatus { get; set; }
    }
}
