/*
 * Plain holder with a single string property, CatalogueSupplierId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetCatalogueSupplierItemsRequest
    {
        public string CatalogueSupplierId { get; set; }
    }
}
