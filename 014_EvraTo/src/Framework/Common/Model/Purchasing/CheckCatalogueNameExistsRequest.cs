/*
 * Plain holder carrying CatalogueName and CatalogueId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class CheckCatalogueNameExistsRequest
    {
        public string CatalogueName { get; set; }
        public string CatalogueId { get; set; }
    }
}
