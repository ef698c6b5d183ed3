/*
 * Plain holder with a single string property, SupplierId.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntCatalogueSupplierDetailsByIdRequest
    {
        public string SupplierId { get; set; }
    }
}
