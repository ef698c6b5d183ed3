/*
 * Carries CatalogId and CatalogSupplierId as two plain string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogItemsbyCatIdPagedRequest
    {
        public string CatalogId { get; set; }
        public string CatalogSupplierId { get; set; }
    }
}
