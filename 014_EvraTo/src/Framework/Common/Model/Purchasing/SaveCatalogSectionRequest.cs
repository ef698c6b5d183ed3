/*
 * Wraps an AddEditCatalogSectionRequest, null by default, with a RefetchAfterSave flag defaulting
 * to false.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCatalogSectionRequest
    {
        public Contracts.Custom.Catalogue.AddEditCatalogSectionRequest Request { get; set; } = null;

        public bool RefetchAfterSave { get; set; }
    }
}
