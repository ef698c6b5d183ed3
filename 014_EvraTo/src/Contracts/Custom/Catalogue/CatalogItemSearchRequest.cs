/*
 * Asks for a catalogue section's items, optionally including unassigned items.
 */
namespace EvraTo.Contracts.Custom.Catalogue
{
    public class CatalogItemSearchRequest
    {
        public string CatId { get; set; }
        public string CgsId { get; set; }
        public bool IncludeUnassignedItems { get; set; }

    }
}
