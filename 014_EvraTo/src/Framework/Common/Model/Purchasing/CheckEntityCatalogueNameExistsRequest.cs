/*
 * Carries CatalogueName and CatalogueId as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckEntityCatalogueNameExistsRequest
    {
        public string CatalogueName { get; set; }
        public string CatalogueId { get; set; }
    }
}
