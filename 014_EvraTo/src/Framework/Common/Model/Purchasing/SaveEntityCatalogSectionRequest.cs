/*
 * Wraps an AddEditEntityCatalogSectionRequest, explicitly null at start, with a RefetchAfterSave
 * flag defaulting to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveEntityCatalogSectionRequest
    {
        public Contracts.Custom.EntityCatalogue.AddEditEntityCatalogSectionRequest Item { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
