/*
 * Has the same three fields as EntCatalogItemSearchRequest: an EchId, an optional EcsId and an
 * unassigned-items flag.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntityCatalogItemSearchRequest
    {
        public string EchId { get; set; }
        public string? EcsId { get; set; }
        public bool IncludeUnassignedItems { get; set; }
    }
}
