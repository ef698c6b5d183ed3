/*
 * Holds one SupplierId string and no other data.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntCatalogueSupplierItemsRequest
    {
        public string SupplierId { get; set; }
    }
}
