/*
 * Request to add or edit a catalogue section. It carries section and parent ids, an EchId, a
 * description, delete and sub-section flags, and optional EntityCatalogItemSectionDetail items
 * from the EntityPurchasing namespace.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.EntityPurchasing;

namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class AddEditEntityCatalogSectionRequest
    {
        public string? EcsId { get; set; }
        public string? EcsParentId { get; set; }
        public string EchId { get; set; }
        public string SectionDescription { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsCreateSubSection { get; set; }
        public List<EntityCatalogItemSectionDetail>? CatalogItems { get; set; }
    }
}
