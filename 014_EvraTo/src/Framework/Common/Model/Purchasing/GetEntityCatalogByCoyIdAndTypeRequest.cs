/*
 * Plain holder carrying CoyId and CatalogType as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityCatalogByCoyIdAndTypeRequest
    {
        public string CoyId { get; set; }
        public string CatalogType { get; set; }
    }
}
