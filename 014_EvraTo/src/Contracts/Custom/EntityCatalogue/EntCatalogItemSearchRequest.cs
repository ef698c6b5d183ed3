/*
 * Searches catalogue items by EchId, optionally by EcsId, with a flag for unassigned items.
 */
namespace EvraTo.Contracts.Custom.EntityCatalogue
{
    public class EntCatalogItemSearchRequest
    {
        public string EchId { get; set; }
        public string? EcsId { get; set; }
        public bool IncludeUnassignedItems { get; set; }
    }
}
